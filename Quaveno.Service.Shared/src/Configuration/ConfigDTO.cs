using Ralronix.Domain.Common.Attributes;
#if NETFULL && !NET35
using System.Runtime.Serialization;
#endif
#if NETSTANDARD
using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
#endif

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Partial defintion of <see cref="CompleteConfigDTO"/>
    /// </summary>
    [DataContract]
    public class PartialConfigDTO
    {
        /// <summary>
        /// Gets or sets the keywords.
        /// </summary>
        /// <value>
        /// The keywords.
        /// </value>
        [DataMember(Order = 1, IsRequired = true)]
        public KeywordDTO[] Keywords { get; set; }
        /// <summary>
        /// Gets or sets the criticalities.
        /// </summary>
        /// <value>
        /// The criticalities.
        /// </value>
        [DataMember(Order = 2, IsRequired = true)]
        public CriticalityDTO[] Criticalities { get; set; }
        /// <summary>
        /// Gets or sets the countries.
        /// </summary>
        /// <value>
        /// The countries.
        /// </value>
        [DataMember(Order = 3, IsRequired = true)]
        public CountryDTO[] Countries { get; set; }
        /// <summary>
        /// Gets or sets the mills.
        /// </summary>
        /// <value>
        /// The mills.
        /// </value>
        [DataMember(Order = 4, IsRequired = true)]
        public MillDTO[] Mills { get; set; }
    }

    /// <summary>
    /// Configuration DTO to be loaded onto client
    /// </summary>
    /// <seealso cref="Quaveno.Service.Shared.Configuration.PartialConfigDTO" />
    [DataContract]
    public class CompleteConfigDTO : PartialConfigDTO
    {
        /// <summary>
        /// Gets or sets the users.
        /// </summary>
        /// <value>
        /// The users.
        /// </value>
        [DataMember(Order = 5, IsRequired = true)]
        public User[] Users { get; set; }
    }
}
