/*
 * Pairs a step id with its process id and a step status as a small data contract, with each setter
 * raising OnPropertyChanged through the base only when the stored value changes.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
namespace Quaveno.Service.Shared.ProductTracker
{
    /// <summary>
    /// Step status
    /// </summary>
    [DataContract]
    public class StepStatusDTO : DataValidatingModel
    {
        private int processId;
        private int stepId;
        private StepStatus status;

        /// <summary>
        /// Process Id
        /// </summary>
        [DataMember]
        public int ProcessId
        {
            get => processId;
            set
            {
                if (processId != value)
                {
                    processId = value;
                    // nameof keeps the notified name in step with the property name if the
                    // property is renamed.
                    OnPropertyChanged(nameof(ProcessId));
                }
            }
        }

        /// <summary>
        /// Step Id
        /// </summary>
        [DataMember]
        public int StepId
        {
            get => stepId;
            set
            {
                // The guard reads the StepId property rather than the field. The getter returns
                // the field, so the check behaves like the others.
                if (StepId != value)
                {
                    stepId = value;
                    OnPropertyChanged(nameof(StepId));
                }
            }
        }
        /// <summary>
        /// Status
        /// </summary>
        [DataMember]
        public StepStatus Status
        {
            get => status;
            set
            {
                if (status != value)
                {
                    status = value;
                    OnPropertyChanged(nameof(Status));
                }
            }
        }
    }
}
