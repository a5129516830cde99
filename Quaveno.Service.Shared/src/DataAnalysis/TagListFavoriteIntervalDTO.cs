using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using PropertyChanged;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// Contains a full definition for data transfer object entity for TagListFavoriteIntervalModel.
    /// </summary>
    [DataContract]
    [AddINotifyPropertyChangedInterface]
    public class TagListFavoriteIntervalDTO : DataValidatingModel, IItem, IEntity<int>
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the tag list identifier.
        /// </summary>
        [DataMember]
        [Required]
        public int TagListID { get; set; }

        /// <summary>
        /// Gets or sets the name. Maximum length is 200 characters.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(200)]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the comments. Maximum length is 1000 characters.
        /// </summary>
        [DataMember]
        [MaxLength(1000)]
        [Display(Name = nameof(Strings.Comment), ResourceType = typeof(Strings))]
        public string Comments { get; set; }

        /// <summary>
        /// Gets or sets the start at.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.StartAt), ResourceType = typeof(Strings))]
        public DateTime StartAt { get; set; }

        /// <summary>
        /// Gets or sets the finish at.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.FinishAt), ResourceType = typeof(Strings))]
        public DateTime FinishAt { get; set; }

        /// <summary>
        /// Gets or sets the edited by identifier.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy { get; set; }

        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp { get; set; }

        /// <summary>
        /// Creates a copy of this instance, including its UniqueIdentifier.
        /// </summary>
        public TagListFavoriteIntervalDTO Clone()
        {
            // Every member is copied, including UniqueIdentifier, so the copy carries the same
            // identity as the source. DateTime values are value types, so the copy's times are
            // independent of the source.
            return new TagListFavoriteIntervalDTO
            {
                ID = this.ID,
                TagListID = this.TagListID,
                Name = this.Name,
                Comments = this.Comments,
                StartAt = this.StartAt,
                FinishAt = this.FinishAt,
                EditedBy = this.EditedBy,
                EditedTimestamp = this.EditedTimestamp,
                UniqueIdentifier = this.UniqueIdentifier
            };
        }
    }
}
