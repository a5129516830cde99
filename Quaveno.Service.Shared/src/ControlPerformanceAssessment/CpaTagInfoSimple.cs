/*
 * Holds one tag's summary for data-contract transfer: id, name, description, an enabled flag, the
 * last editor's id and name with the edit time, a rating, and area and sub-area. Each setter
 * compares the incoming value with the stored one and returns early when they match. Only on a
 * real change does it store the value and call OnPropertyChanged, which comes from
 * DataValidatingModel, so listeners hear nothing on repeated equal assignments. Name is marked
 * Required with a limit of 100 characters and Description a limit of 150, but the setters do not
 * enforce these limits themselves.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary> CpaTagInfoSimple DataContract Model.</summary>
    [DataContract]
    public class CpaTagInfoSimple : DataValidatingModel
    {
        /// <summary>
        /// Backing fields for the properties below. Every setter writes its field before raising
        /// OnPropertyChanged, so a handler that reads the property back sees the new value.
        /// </summary>
        private Int32 iD;
        private String name;
        private String description;
        private bool tagEnable;
        private Int32 editedBy;
        private String editedByName;
        private DateTime editedTimestamp;
        private TagInfoRating rating;
        private String area;
        private String subArea;

        /// <summary>Gets or sets a value for property ID.</summary>
        [DataMember]
        public Int32  ID
        {
            get { return iD; }
            set
            {
                // Assigning the ID it already holds, say 7 over 7, returns here and raises no
                // notification.
                if (iD == value)
                    return;

                iD = value;
                OnPropertyChanged(nameof(ID));
            }
        }
        /// <summary>Gets or sets a value for property Name.</summary>
        [DataMember]
        [Required]
        [MaxLength(100)]
        public String Name
        {
            get { return name; }
            set
            {
                // The comparison is ordinal, so "Pump" replacing "pump" counts as a change and
                // notifies. Null replacing null compares equal and raises nothing.
                if (System.String.Equals(name, value, StringComparison.Ordinal))
                    return;

                // The Required and MaxLength(100) attributes are not checked here, so a null or a
                // 200-character name is stored as given.
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }
        /// <summary>Gets or sets a value for property Description.</summary>
        [DataMember]
        [MaxLength(150)]
        public String Description
        {
            get { return description; }
            set
            {
                if (System.String.Equals(description, value, StringComparison.Ordinal))
                    return;

                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }
        /// <summary>Gets or sets a value for property TagEnable.</summary>
        [DataMember]
        public bool  TagEnable
        {
            get { return tagEnable; }
            set
            {
                if (tagEnable == value)
                    return;

                tagEnable = value;
                OnPropertyChanged(nameof(TagEnable));
            }
        }
        /// <summary>Gets or sets a value for property EditedBy.</summary>
        [DataMember]
        public Int32 EditedBy
        {
            get { return editedBy; }
            set
            {
                if (editedBy == value)
                    return;

                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// Gets or sets a value for EditedByName
        /// </summary>
        [DataMember]
        public String EditedByName
        {
            get { return editedByName; }
            set
            {
                if (System.String.Equals(editedByName, value, StringComparison.Ordinal))
                    return;

                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        /// <summary>Gets or sets a value for property EditedTimestamp.</summary>
        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                // DateTime.Equals compares ticks only, so two values with the same ticks but a
                // different Kind count as unchanged, and the stored Kind stays as it was.
                if (System.DateTime.Equals(editedTimestamp, value))
                    return;

                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>
        /// Gets or sets a value for property Rating
        /// </summary>
        [DataMember]
        public TagInfoRating Rating
        {
            get { return rating; }
            set
            {
                // The static Object.Equals handles reference identity and nulls first, then defers
                // to TagInfoRating's own Equals, so that type decides what counts as a change.
                if (Object.Equals(rating, value))
                    return;

                rating = value;
                OnPropertyChanged(nameof(Rating));
            }
        }

        /// <summary>Gets or sets a value for property Area.</summary>
        [DataMember]
        public String Area
        {
            get { return area; }
            set
            {
                if (System.String.Equals(area, value, StringComparison.Ordinal))
                    return;

                area = value;
                OnPropertyChanged(nameof(Area));
            }
        }
        /// <summary>Gets or sets a value for property SubArea.</summary>
        [DataMember]
        public String SubArea
        {
            get { return subArea; }
            set
            {
                if (System.String.Equals(subArea, value, StringComparison.Ordinal))
                    return;

                subArea = value;
                OnPropertyChanged(nameof(SubArea));
            }
        }
  
    }
}
