using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Grade nesne.
    /// </summary>
    [DataContract]
    public class GradeDTO : DataValidatingModel, IItem, IEntity
    {
        /// <summary>
        /// Gets or sets the identifier of the record.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember]
        public int ID { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the name of the grade.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.Grade), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the Tag identifier.
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue, ErrorMessageResourceName =nameof(Strings.XFieldIsRequired), ErrorMessageResourceType =typeof(Strings))]
        [Display(Name = nameof(Strings.Tag), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public int TagInfoID { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Tag name.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Tag), ResourceType = typeof(Strings))]
        public string TagName { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the name of the user who last edited the record.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the timestamp of the record.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp { get => field; set { if (DateTime.Equals(field, value)) { return; } field = value; OnPropertyChanged(); } }
    }
}
