/*
 * Result carries a message and a status for an operation. Result<T> adds a Value payload, which
 * Order 3 places after those two.
 */
namespace Quaveno.Service.Shared.Common
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    [DataContract]
    public class Result
    {
        [DataMember(Order = 1)]
        public virtual string Message { get; set; }

        [DataMember(Order = 2)]
        public virtual ResultStatus Status { get; set; }
    }

    [DataContract]
    public class Result<T> : Result
    {
        [DataMember(Order = 3)]
        public virtual T Value { get; set; }
    }
}
