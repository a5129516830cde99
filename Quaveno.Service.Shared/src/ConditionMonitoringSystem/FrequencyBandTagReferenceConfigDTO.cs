/*
 * Carries the tag references of a frequency band definition: its ID and optional tag IDs for the
 * horizontal, vertical and axial axes. An implicit conversion builds the object from a
 * FrequencyBandDefinition entity, copying the identifiers and renaming the entity's AxisTagID
 * properties to the shorter TagID names used here. Each setter raises OnPropertyChanged only when
 * the value changes, and every property is hidden from automatically generated fields, so a view
 * must display them explicitly.
 */
using Ralronix.Domain.Common;
using static Quaveno.Service.Shared.RalronixModel;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    /// <summary> A tag configuration for band definition. </summary>
    [DataContract]
    public class FrequencyBandTagReferenceConfigDTO : DataValidatingModel
    {
        /// <summary>
        /// UniqueIdentifier is not declared in this class, so the object initializer sets a member
        /// inherited from DataValidatingModel. The initializer runs through the property setters,
        /// so each non-default value raises a notification during construction, before any listener
        /// can be attached. Name, description and limit settings of the entity are not carried
        /// over.
        /// </summary>
        public static implicit operator FrequencyBandTagReferenceConfigDTO(FrequencyBandDefinition entity) => new FrequencyBandTagReferenceConfigDTO()
        {
            UniqueIdentifier = entity.UniqueIdentifier,
            ID = entity.ID,
            HorizontalTagID = entity.HorizontalAxisTagID,
            VerticalTagID = entity.VerticalAxisTagID,
            AxialTagID = entity.AxialAxisTagID,
        };

        /// <summary>
        /// The SpectralBand label applies only where the field is displayed explicitly, because
        /// AutoGenerateField is false.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.SpectralBand), ResourceType = typeof(Strings), AutoGenerateField = false)]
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
        /// The nullable comparison treats null versus a number as a change and null versus null as
        /// none.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Horizontal), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public int? HorizontalTagID
        {
            get => this.horizontalTagID;
            set
            {
                if (this.horizontalTagID != value)
                {
                    this.horizontalTagID = value;
                    this.OnPropertyChanged(nameof(this.HorizontalTagID));
                }
            }
        }

        /// <summary>
        /// Same nullable change detection as HorizontalTagID.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Vertical), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public int? VerticalTagID
        {
            get => this.verticalTagID;
            set
            {
                if (this.verticalTagID != value)
                {
                    this.verticalTagID = value;
                    this.OnPropertyChanged(nameof(this.VerticalTagID));
                }
            }
        }

        /// <summary>
        /// Same nullable change detection as HorizontalTagID.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Axial), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public int? AxialTagID
        {
            get => this.axialTagID;
            set
            {
                if (this.axialTagID != value)
                {
                    this.axialTagID = value;
                    this.OnPropertyChanged(nameof(this.AxialTagID));
                }
            }
        }

        /// <summary>
        /// Backing fields are hidden from the debugger, leaving the notifying properties as the
        /// visible state.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? horizontalTagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? verticalTagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? axialTagID;
    }
}
