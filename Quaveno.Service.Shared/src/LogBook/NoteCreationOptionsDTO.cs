/*
 * Carries the keyword and criticality arrays offered when creating a note. Both members are
 * required, so deserialization fails if either is absent.
 */
namespace Quaveno.Service.Shared.Logbook
{
    using System.Runtime.Serialization;
    using Quaveno.Service.Shared.Configuration;

    [DataContract]
    public class NoteCreationOptionsDTO
    {
        [DataMember(Order = 1, IsRequired = true)]
        public SimpleKeyword[] Keywords { get; set; }

        [DataMember(Order = 2, IsRequired = true)]
        public CriticalityDTO[] Criticalities { get; set; }
    }
}
