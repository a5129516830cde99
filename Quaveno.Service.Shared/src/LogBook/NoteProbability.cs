using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook {
    /// <summary>
    /// Plain data holder with no range check; the 0 to 1 bound below is not enforced here.
    /// </summary>
    [DataContract]
    public class NoteProbability : INoteProbability {
        /// <summary>
        /// Id of the note this probability is in
        /// </summary>
        [DataMember(Order = 1)]
        public int IdNotes { get; set; }

        /// <summary>
        /// between 0 and 1. A value of 0 represents a probability of 0%
        /// </summary>
        [DataMember(Order = 2)]
        public double Probability { get; set; }
    }
}
