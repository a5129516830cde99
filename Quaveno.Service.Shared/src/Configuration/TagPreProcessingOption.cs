using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Enumerates type of analog variable pre processing
    /// </summary>
    [DataContract]
    public enum TagPreProcessingOption
    {
        /// <summary>
        /// Used the collector resources to make pre processing
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.Collector), ResourceType = typeof(Strings))]
        Collector = 0,

        /// <summary>
        /// Used the database resources to make pre processing
        /// </summary>
        [EnumMember]
        [Display(Name = nameof(Strings.Database), ResourceType = typeof(Strings))]
        Database = 1
    }
}
