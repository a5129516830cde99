/*
 * Carries an edit to a spectral band template: its ID and name, an array of band details to store
 * and an array of integer identifiers listed for deletion. A caller can build the object from a
 * SpectralBandTemplate through the implicit conversion, which fills only ID and Name, and must
 * then set the two detail arrays itself. Each setter raises OnPropertyChanged only when the value
 * changes, and the Name property carries length and required-value validation attributes.
 */
using Ralronix.Domain.Common;
using static Quaveno.Service.Shared.RalronixModel;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    [System.Runtime.Serialization.DataContract]
    public class BandTemplateUpdateDTO : DataValidatingModel, IEntity<int>
    {
        /// <summary>
        /// Only ID and Name are copied, so the converted object starts with both DetailsToSave and
        /// DetailsToDelete set to null.
        /// </summary>
        public static implicit operator BandTemplateUpdateDTO(SpectralBandTemplate model) => new BandTemplateUpdateDTO()
        {
            ID = model.ID,
            Name = model.Name
        };

        /// <summary>
        /// Order fixes ID before Name in the serialized form; under DataContractSerializer, members
        /// without an Order value are written ahead of both.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public int ID
        {
            get => this.id;
            set
            {
                if (this.id != value)
                {
                    this.id = value;
                    this.OnPropertyChanged(nameof(this.ID));
                }
            }
        }

        /// <summary>
        /// Validation rejects null or empty names and names longer than 50 characters. The ordinal
        /// comparison makes a change in letter case alone count as a change that raises
        /// notification.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 2)]
        [MaxLength(50), Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.SpectralBandTemplate), ResourceType = typeof(Strings))]
        public string Name
        {
            get => this.name;
            set
            {
                if (!string.Equals(this.name, value, StringComparison.Ordinal))
                {
                    this.name = value;
                    this.OnPropertyChanged(nameof(this.Name));
                }
            }
        }

        /// <summary>
        /// object.Equals on arrays compares references, so assigning a new array with the same
        /// contents still notifies, while changing elements inside the current array notifies
        /// nobody.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public BandTemplateDetailDTO[] DetailsToSave
        {
            get => this.detailsToSave;
            set
            {
                if (!object.Equals(this.DetailsToSave, value))
                {
                    this.detailsToSave = value;
                    this.OnPropertyChanged(nameof(this.DetailsToSave));
                }
            }
        }

        /// <summary>
        /// Change detection compares array references in the same way as DetailsToSave.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int[] DetailsToDelete
        {
            get => this.detailsToDelete;
            set
            {
                if (!object.Equals(this.DetailsToDelete, value))
                {
                    this.detailsToDelete = value;
                    this.OnPropertyChanged(nameof(this.DetailsToDelete));
                }
            }
        }

        #region Private Members

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BandTemplateDetailDTO[] detailsToSave;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int[] detailsToDelete;
        #endregion
    }
}
