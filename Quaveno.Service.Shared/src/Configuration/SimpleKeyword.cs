/*
 * Carries a keyword id and name plus two ratings that may each be null, serialized in the fixed
 * order that Order gives.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class SimpleKeyword
    {
        [DataMember(Order = 1)]
        public int ID { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public float? Rating { get; set; }

        [DataMember(Order = 4)]
        public float? AverageRating { get; set; }
    }
}
