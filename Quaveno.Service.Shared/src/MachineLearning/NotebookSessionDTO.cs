/*
 * Transfers a notebook session's Id and Path. No Order is set, so the serializer's default member
 * ordering applies.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.MachineLearning
{
    [DataContract]
    public class NotebookSessionDTO
    {
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string Path { get; set; }
    }
}
