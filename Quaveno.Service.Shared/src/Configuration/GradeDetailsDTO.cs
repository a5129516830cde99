using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Grade detail nesne.
    /// </summary>
    [DataContract]
    public class GradeDetailsDTO : DataValidatingModel, IEntity
    {
        /// <summary>
        /// Gets or sets the identifier of the record.
        /// </summary>
        [DataMember]
        public int ID { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the grade identifier.
        /// </summary>
        [DataMember]
        [Required]
        public int GradeID { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the grade type identifier.
        /// </summary>
        [DataMember]
        [Required]
        public int GradeTypeID { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the grade number.
        /// </summary>
        [DataMember]
        [Required]
        public int GradeNumber { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the name of the user who last edited the record.
        /// </summary>
        [DataMember] public string EditedByName { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the timestamp of the record.
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp { get => field; set { if (DateTime.Equals(field, value)) { return; } field = value; OnPropertyChanged(); } }
    }
}
