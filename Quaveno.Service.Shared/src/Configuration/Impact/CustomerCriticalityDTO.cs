/*
 * Holds one customer criticality entry with a name, an integer colour, the last editor's ID and
 * name, the edit timestamp and a RatingDTO, implementing IItem and IRatable on top of
 * DataValidatingModel. Its shape matches CriticalityItemDTO, except that the colour is a plain int
 * hidden from generated UI and there is no factor. Setters follow the same pattern: compare,
 * return when equal, otherwise store and raise OnPropertyChanged with the property name.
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
    public class CustomerCriticalityDTO : DataValidatingModel, IItem, Common.IRatable
    {
        #region Private fields

        /// <summary>
        /// Debugger views skip these fields and show the properties instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int color;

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
        /// Required without empty strings rejects null, "" and "  "; 50 characters pass and 51
        /// fail. The label key is "CustomerCriticality" in Strings.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(ResourceType = typeof(Strings), Name = "CustomerCriticality")]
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
        /// Stored as a bare int and kept out of generated fields; nothing here limits its range, so
        /// any int, including a negative one, is accepted.
        /// </summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "Color", AutoGenerateField = false)]
        public int Color
        {
            get
            {
                return color;
            }

            set
            {
                if (color == value)
                    return;

                color = value;
                OnPropertyChanged(nameof(Color));
            }
        }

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

        /// <summary>
        /// Shares the "EditedBy" label key with the hidden EditedBy number, so generated UI shows
        /// only this name.
        /// </summary>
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
                // Tick comparison that ignores Kind: a Utc and a Local value with equal ticks
                // count as the same, and the old Kind stays.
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
                // Uses RatingDTO.Equals when both sides are non-null; two nulls match, and a null
                // against an object does not.
                if (Equals(rating, value))
                    return;

                rating = value;
                OnPropertyChanged(nameof(Rating));
            }
        }

        #endregion
    }
}
