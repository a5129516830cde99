/*
 * Holds one report header as a serializable model that raises change notifications: a ReportID
 * link to its report, a required description, an integer position and a collection of TagList
 * entries. Every setter stores the value and calls OnPropertyChanged from DataValidatingModel only
 * when the value actually differs, so listeners get one notification per real change. The
 * DataMember orders fix the sequence in which a DataContractSerializer writes the five properties.
 */
namespace Quaveno.Service.Shared.Reporting
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Ralronix.Domain.Common;

    [DataContract]
    public class Header : DataValidatingModel
    {
        private int id;

        private int reportID;

        private string description;

        private ICollection<TagList> tagLists;

        private int order;

        [DataMember(Order = 1)]
        public int ID
        {
            get => this.id;

            set
            {
                // Equal values return before the field is written, so assigning the current ID
                // again raises no notification.
                if (this.id == value)
                {
                    return;
                }

                this.id = value;
                this.OnPropertyChanged(nameof(this.ID));
            }
        }

        [DataMember(Order = 2)]
        public int ReportID
        {
            get => this.reportID;

            set
            {
                if (this.reportID == value)
                {
                    return;
                }

                this.reportID = value;
                this.OnPropertyChanged(nameof(this.ReportID));
            }
        }

        [DataMember(Order = 3)]
        [Required]
        public string Description
        {
            get => this.description;

            set
            {
                // Ordinal comparison treats two nulls as equal but "a" and "A" as different, so an
                // edit that only changes case still notifies.
                if (string.Equals(this.description, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                this.description = value;
                this.OnPropertyChanged(nameof(this.Description));
            }
        }

        [DataMember(Order = 4)]
        public ICollection<TagList> TagLists
        {
            get => this.tagLists;

            set
            {
                // object.Equals falls back to reference identity unless the collection type
                // overrides Equals, so a new collection holding the same items still counts as a
                // change.
                if (object.Equals(this.TagLists, value))
                {
                    return;
                }

                this.tagLists = value;
                this.OnPropertyChanged(nameof(this.TagLists));
            }
        }

        [DataMember(Order = 5)]
        public int Order
        {
            get => this.order;

            set
            {
                if (this.order == value)
                {
                    return;
                }

                this.order = value;
                this.OnPropertyChanged(nameof(this.Order));
            }
        }
    }
}
