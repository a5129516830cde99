/*
 * Data contract that pairs a training result of any type, held as object, with error text.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DigitalTwin
{
    [DataContract]
    public class TrainingResultDTO
    {
        [DataMember]
        public object RawResult { get; set; }

        [DataMember]
        public string Error { get; set; }
    }
}
