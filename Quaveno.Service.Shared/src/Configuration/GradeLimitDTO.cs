using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Grade limit nesnesi.
    /// </summary>
    [DataContract]
    public class GradeLimitDTO : DataValidatingModel, IEntity
    {
        /// <summary>
        /// Gets or sets the identifier of the record.
        /// </summary>
        [DataMember]
        public int ID { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the lower normal limit.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.LowerNormalLimit), ResourceType = typeof(Strings))]
        public double LowerNormalLimit { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the upper normal limit.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.UpperNormalLimit), ResourceType = typeof(Strings))]
        public double UpperNormalLimit { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the lower specification limit.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.LowerSpecificationLimit), ResourceType = typeof(Strings))]
        public double LowerSpecificationLimit { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the upper specification limit.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.UpperSpecificationLimit), ResourceType = typeof(Strings))]
        public double UpperSpecificationLimit { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }

        /// <summary>
        /// Gets or sets the grade detail identifier.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.GradeDetail), ResourceType = typeof(Strings))]
        public int GradeDetailId { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }
    }
}
