/*
 * Holds the fields shared by the impact DTOs that derive from it: an integer ID, a float priority
 * level, and who last edited the entry and when. EnvironmentalImpactDTO, ProductionImpactDTO,
 * QualityImpactDTO and SafetyImpactDTO inherit these and each adds only a Name. Each setter
 * returns early when the value is unchanged and otherwise stores it and calls OnPropertyChanged
 * from DataValidatingModel. The DataMember Order values fix the serialized member sequence.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration.Impact
{
    [DataContract]
    public class ImpactModelBase : DataValidatingModel, IEntity
    {
        #region Private fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float priorityLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        #endregion

        #region Public properties

        /// <summary>
        /// ID has no Order, and the data contract serializer writes members without an Order before
        /// ordered ones, so ID comes first.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Required never fails on a float, which cannot be null, so 0 and negative levels are
        /// accepted; NaN never equals itself and so notifies again on every assignment.
        /// </summary>
        [DataMember(Order = 2)]
        [Required]
        [Display(ResourceType = typeof(Strings), Name = "PriorityLevel")]
        public float PriorityLevel
        {
            get
            {
                return priorityLevel;
            }

            set
            {
                if (priorityLevel == value)
                    return;

                priorityLevel = value;
                OnPropertyChanged(nameof(PriorityLevel));
            }
        }

        /// <summary>
        /// EditedBy is hidden while EditedByName carries the same "EditedBy" label, so generated UI
        /// shows the name.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(ResourceType = typeof(Strings), Name = "EditedBy", AutoGenerateField = false)]
        public int EditedBy
        {
            get
            {
                return editedBy;
            }

            set
            {
                if (editedBy == value)
                    return;

                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember(Order = 4)]
        [Display(ResourceType = typeof(Strings), Name = "EditedBy")]
        public string EditedByName
        {
            get
            {
                return editedByName;
            }

            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal))
                    return;

                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember(Order = 5)]
        [Display(ResourceType = typeof(Strings), Name = "EditedTimestamp")]
        public DateTime EditedTimestamp
        {
            get
            {
                return editedTimestamp;
            }

            set
            {
                // Ticks-only comparison; a differing Kind alone is not treated as a change.
                if (DateTime.Equals(editedTimestamp, value))
                    return;

                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        #endregion
    }
}
