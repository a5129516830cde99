/*
 * Holds one criticality level: a name, a CriticalityColor.Value colour, a float factor, who last
 * edited it and when, and a RatingDTO, implementing IItem and IRatable on top of
 * DataValidatingModel. Every setter stores and notifies only when the new value differs, with a
 * test suited to the type: ordinal for strings, == for numbers and the colour, DateTime.Equals for
 * the timestamp and object.Equals for the rating. Display attributes take labels from Strings and
 * keep ID, Factor, EditedBy and Rating out of automatically generated UI fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using GalraTec;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration.Impact
{
    public class CriticalityItemDTO : DataValidatingModel, IItem, Common.IRatable
    {
        #region Private fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CriticalityColor.Value criticalityColor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float factor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RatingDTO rating;

        #endregion

        #region Public properties

        /// <summary>
        /// AutoGenerateField false keeps the key out of UI that builds its fields from these
        /// attributes.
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
        /// The label resolves through Strings under the key "Criticality"; the name must be
        /// non-blank and at most 50 characters.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(ResourceType = typeof(Strings), Name = "Criticality")]
        [MaxLength(50)]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal))
                    return;

                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Unlike CustomerCriticalityDTO, whose colour is a hidden int, this colour is a typed
        /// value that generated UI shows.
        /// </summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "Color")]
        public CriticalityColor.Value Color
        {
            get
            {
                return criticalityColor;
            }

            set
            {
                if (criticalityColor == value)
                    return;

                criticalityColor = value;
                OnPropertyChanged(nameof(Color));
            }
        }

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "Factor", AutoGenerateField = false)]
        public float Factor
        {
            get
            {
                return factor;
            }

            set
            {
                // Float equality: NaN never equals itself, so assigning NaN raises the
                // notification every time, while 0.5f over 0.5f raises nothing.
                if (factor == value)
                    return;

                factor = value;
                OnPropertyChanged(nameof(Factor));
            }
        }

        /// <summary>
        /// This number is hidden, and EditedByName below uses the same "EditedBy" label and is
        /// shown, so generated UI has a single edited-by column holding the name.
        /// </summary>
        [DataMember]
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

        [DataMember]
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

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedTimestamp")]
        public DateTime EditedTimestamp
        {
            get
            {
                return editedTimestamp;
            }

            set
            {
                // DateTime.Equals compares ticks only, so a value with the same tick count but a
                // different Kind, such as Utc versus Unspecified, counts as unchanged and is not
                // stored.
                if (DateTime.Equals(editedTimestamp, value))
                    return;

                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "Rating", AutoGenerateField = false)]
        public RatingDTO Rating
        {
            get
            {
                return rating;
            }

            set
            {
                // object.Equals: null to null is no change; otherwise RatingDTO's own Equals
                // decides, which is reference identity unless that type overrides it.
                if (Equals(rating, value))
                    return;

                rating = value;
                OnPropertyChanged(nameof(Rating));
            }
        }

        #endregion
    }
}
