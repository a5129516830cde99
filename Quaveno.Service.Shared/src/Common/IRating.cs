using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents an abstraction for an entry's rating.
    /// </summary>
    /// <typeparam name="T">The type of the subject's unique identifier.</typeparam>
    public interface IRating<T>
    {
        /// <summary>
        /// Gets or sets the unique identifier of the rating entry.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        int ID { get; set; }
        /// <summary>
        /// Gets or sets the value of the rating.
        /// </summary>
        [DataMember(Order = 3)]
        float? Value { get; set; }
        /// <summary>
        /// Gets or sets the unique identifier of the subject whose rating this entry defines.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        T SubjectID { get; set; }
    }
}
