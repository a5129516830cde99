using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList {
    /// <summary>
    /// Represents the status of a <see cref="Feedback"/>.
    /// </summary>
    [DataContract]
    public enum FeedbackStatus : short {
        /// <summary>
        /// Represents feedback which is said to be opened, and has received no resolution. 
        /// </summary>
        [EnumMember, Display(Name = "Open", ResourceType = typeof(GalraTec.Strings))]
        Open = 0,
        /// <summary>
        /// Represents feedback which is said to be closed, and has been marked as received and resolved. 
        /// </summary>
        [EnumMember, Display(Name = "Closed", ResourceType = typeof(GalraTec.Strings))]
        Closed = 1
    }
}
