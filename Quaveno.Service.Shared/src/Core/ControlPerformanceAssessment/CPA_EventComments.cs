/*
 * Serializable data-contract model for one event comment: an id, a timestamp, a tag id, the
 * comment text, and an optional editor id and edit time. Every setter follows the same pattern. It
 * compares the incoming value with the stored field and, only when they differ, stores the value
 * and raises OnPropertyChanged with the property name, so assigning an unchanged value raises no
 * notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;
using Ralronix.Domain.Common;



namespace Quaveno.Service.Shared.Core.ControlPerformanceAssessment
{
    [DataContract]
    public class CPA_EventComments : DataValidatingModel
    {
        private int idEventComments;
        private DateTime timestamp;
        private int idTag;
        private string comment;
        private int? editedBy;
        private DateTime? editedTimestamp;

        [DataMember]
        public int IdEventComments
        {
            get => idEventComments;
            set
            {
                if (idEventComments == value) return;

                idEventComments = value;
                OnPropertyChanged("IdEventComments");
            }
        }
        [DataMember]
        public DateTime Timestamp
        {
            get => timestamp;
            set
            {
                // DateTime.Equals compares ticks only, so two values that differ only in Kind
                // count as equal and raise nothing.
                if (DateTime.Equals(timestamp, value)) return;

                timestamp = value;
                OnPropertyChanged("Timestamp");
            }
        }
        [DataMember]
        public int IdTag
        {
            get => idTag;
            set
            {
                if (idTag == value) return;

                idTag = value;
                OnPropertyChanged("IdTag");
            }
        }
        /// <summary>
        /// These attributes declare that null, empty or whitespace-only text and text longer than
        /// 400 characters are invalid, and that the display label comes from the Strings resources.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Comment", ResourceType = typeof(Strings))]
        [MaxLength(400)]
        public string Comment
        {
            get => comment;
            set
            {
                // The comparison is ordinal, so a change of case alone counts as a change, while
                // two nulls count as equal.
                if (string.Equals(comment, value, StringComparison.Ordinal)) return;

                comment = value;
                OnPropertyChanged("Comment");
            }
        }
        [DataMember]
        public int? EditedBy
        {
            get => editedBy;
            set
            {
                if (Nullable.Equals(EditedBy, value)) return;

                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }
        [DataMember]
        public DateTime? EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                if (Nullable.Equals(EditedTimestamp, value)) return;

                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }

}
