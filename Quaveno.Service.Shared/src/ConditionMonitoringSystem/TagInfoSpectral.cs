using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    /// <inheritdoc />
    /// <summary>This class describes an asset tag used for the spectral data.</summary>
    [DataContract]
    public class TagInfoSpectral : DataValidatingModel, IDescribedItem
    {
        /// <summary>This property gets/sets the tag ID.</summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int ID
        {
            // Each setter below returns early on an equal value. PropertyChanged is raised only
            // for a real change, and assigning the same value again stays silent.
            get => id;
            set
            {
                if (id == value)
                    return;

                id = value;
                // The field is assigned before notifying, so a handler that reads ID back sees the
                // new value.
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>This property gets/sets the tag name.</summary>
        [DataMember(Order = 2)]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.SpectralTag), ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get => name;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "pump" to "Pump" stores and
                // notifies. Two nulls count as equal, but null and an empty string do not.
                if (string.Equals(name, value, System.StringComparison.Ordinal))
                    return;

                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>This property gets/sets the tag description.</summary>
        [DataMember(Order = 3)]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.Description), ResourceType = typeof(GalraTec.Strings))]
        public string Description
        {
            get => description;
            set
            {
                if (string.Equals(description, value, System.StringComparison.Ordinal))
                    return;

                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        /// <summary>This property gets/sets the user ID that modified the tag.</summary>
        [DataMember(Order = 4)]
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value)
                    return;

                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>This property gets/sets the name of the user that modified the tag.</summary>
        [DataMember(Order = 5)]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.EditedBy), ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (string.Equals(editedByName, value, System.StringComparison.Ordinal))
                    return;

                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        /// <summary>This property gets/sets the last edit timestamp of the tag.</summary>
        [DataMember(Order = 6)]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.EditedTimestamp), ResourceType = typeof(GalraTec.Strings))]
        public System.DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind is neither stored nor notified.
                if (System.DateTime.Equals(editedTimestamp, value))
                    return;

                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>This property gets/sets the spectral bands for this tag.</summary>
        [DataMember(Order = 7)]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.Bands), ResourceType = typeof(GalraTec.Strings))]
        public System.Collections.Generic.IList<SpectralBandUpdateDTO> Bands
        {
            get => bands;
            set
            {
                // For list types that do not override Equals, this is a reference check. Assigning
                // a new list with the same items still notifies, while adding to or removing from
                // the current list raises nothing here.
                if (Equals(Bands, value))
                    return;

                bands = value;
                OnPropertyChanged(nameof(Bands));
            }
        }

        #region Private members

        /// <summary>Holds the value of <see cref="ID"/>.</summary>
        private int id;

        /// <summary>Holds the value of <see cref="Name"/>.</summary>
        private string name;

        /// <summary>Holds the value of <see cref="Description"/>.</summary>
        private string description;

        /// <summary>Holds the value of <see cref="EditedBy"/>.</summary>
        private int editedBy;

        /// <summary>Holds the value of <see cref="EditedByName"/>.</summary>
        private string editedByName;

        /// <summary>Holds the value of <see cref="EditedTimestamp"/>.</summary>
        private System.DateTime editedTimestamp;

        /// <summary>Holds the value of <see cref="Bands"/>.</summary>
        private System.Collections.Generic.IList<SpectralBandUpdateDTO> bands;

        #endregion Private members
    }
}
