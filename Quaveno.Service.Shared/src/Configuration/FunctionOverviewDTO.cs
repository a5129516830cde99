using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Bir fonksiyon hakkında temel bilgileri içeren nesne.
    /// </summary>
    [DataContract]
    [KnownType(typeof(FunctionDTO))]
    public class FunctionOverviewDTO : DataValidatingModel, IItem, IEntity
    {
        /// <summary>
        /// Gets or sets the identifier of the record.
        /// </summary>
        [DataMember]
        public int ID { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets Name of the record.
        /// </summary>
        [Display(Name = nameof(Strings.Function), ResourceType = typeof(Strings))]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(2000)]
        [DataMember]
        public string Description { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the identifier of the user who last edited the record.
        /// </summary>
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        [DataMember]
        public int EditedBy { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }
        /// <summary>
        /// Gets or sets the timestamp of the record.
        /// </summary>
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        [DataMember]
        public DateTime EditedTimestamp { get => field; set { if (DateTime.Equals(field, value)) { return; } field = value; OnPropertyChanged(); } }
    }
}
