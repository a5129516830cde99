/*
 * Holds the weight for each goal of an optimizer as a serializable settings object, with a preset
 * default for every member.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement
{ 
    [DataContract]
    public class OptimizerWeights
    {
        /// <summary>
        /// Defaults come from initializers, which DataContractSerializer does not run when it
        /// creates an object, so a member missing from a payload reads as 0.
        /// </summary>
        [DataMember]
        public float DurationShutdown { get; set; } = 1000;

        [DataMember]
        public float NPAvoidRunning { get; set; } = 0;

        [DataMember]
        public float NPDurationRunning { get; set; } = 0;

        [DataMember]
        public float NPTotalProduction { get; set; } = 0;


        /// <summary>
        /// The only double among the weights, and at 100000 the largest default.
        /// </summary>
        [DataMember]
        public double AvoidShutdown { get; set; } = 100000;

        [DataMember]
        public float FulfillPlan { get; set; } = 10;

        [DataMember]
        public float AvoidSteps { get; set; } = 4.5f;

        [DataMember]
        public float MaximizeProduction { get; set; } = 100;

        [DataMember]
        public float StorageSoft { get; set; } = 60;

        [DataMember]
        public float StorageSoftMaximized { get; set; } = 30;

        [DataMember]
        public float AvoidGradeChanges { get; set; } = 1000;

        [DataMember]
        public float GradeRestrictedProduction { get; set; } = 10000;
    }
}
