/*
 * Holds a production process's output for transfer. Per-Guid lists of data points, grade
 * transitions and split flows sit beside a finished flag, process details and an exported model.
 * Each keyed collection exists twice: a dictionary that serialization skips and a list of
 * key/value pairs that is serialized. Setting one form leaves its counterpart unchanged. Every
 * setter raises OnPropertyChanged, inherited from DataValidatingModel, only when the new value
 * differs from the stored one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Core.ProductionManagement.Grades;
using Quaveno.Service.Shared.Core.ProductionManagement.Process;
using Quaveno.Service.Shared.ProductionManagement.Export;

namespace Quaveno.Service.Shared.ProductionManagement {
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized, so the three dictionaries
    /// never cross the wire and arrive null unless rebuilt from the lists.
    /// </summary>
    [DataContract]
    public class ProcessOutput : DataValidatingModel {
        /// <summary>
        /// The lists of pairs are the serialized form of the matching dictionaries below; a list
        /// can hold the same Guid twice, which a dictionary cannot.
        /// </summary>
        private IList<KeyValuePair<Guid, IList<ModelDataPointDouble>>> datapointsList;
        private IDictionary<Guid, IList<ModelDataPointDouble>> datapoints;
        private IList<KeyValuePair<Guid, IList<GradeTransitionDTO>>> gradeTransitionsList;
        private IDictionary<Guid, IList<GradeTransitionDTO>> gradeTransitions;
        private IList<KeyValuePair<Guid, IList<SplittedFlowDTO>>> splittedFlowsList;
        private IDictionary<Guid, IList<SplittedFlowDTO>> splittedFlows;
        private bool isFinished;
        private ProcessDetails processDetails;
        private ModelExportDTO model;

        [IgnoreDataMember]
        public IDictionary<Guid, IList<ModelDataPointDouble>> Datapoints {
            get => datapoints;
            set {
                // For collections that do not override Equals this is a reference check:
                // re-assigning the same instance raises nothing, while a new instance with
                // identical contents still notifies. Changing the collection in place never
                // reaches this setter.
                if (Equals(Datapoints, value))
                    return;

                datapoints = value;
                OnPropertyChanged(nameof(Datapoints));
            }
        }

        /// <summary>
        /// Serialized in place of Datapoints; a receiver sees data points only through this list.
        /// </summary>
        [DataMember]
        public IList<KeyValuePair<Guid, IList<ModelDataPointDouble>>> DatapointsList {
            get => datapointsList;
            set {
                if (Equals(DatapointsList, value))
                    return;
                datapointsList = value;
                OnPropertyChanged(nameof(DatapointsList));
            }
        }

        [IgnoreDataMember]
        public IDictionary<Guid, IList<GradeTransitionDTO>> GradeTransitions {
            get => gradeTransitions;
            set {
                if (Equals(GradeTransitions, value))
                    return;
                gradeTransitions = value;
                OnPropertyChanged(nameof(GradeTransitions));
            }
        }

        /// <summary>
        /// Serialized in place of GradeTransitions; GradeTransitions must be filled from it
        /// separately.
        /// </summary>
        [DataMember]
        public IList<KeyValuePair<Guid, IList<GradeTransitionDTO>>> GradeTransitionsList {
            get => gradeTransitionsList;
            set {
                if (Equals(GradeTransitionsList, value))
                    return;
                gradeTransitionsList = value;
                OnPropertyChanged(nameof(GradeTransitionsList));
            }
        }

        [IgnoreDataMember]
        public IDictionary<Guid, IList<SplittedFlowDTO>> SplittedFlows {
            get => splittedFlows;
            set {
                if (Equals(SplittedFlows, value))
                    return;
                splittedFlows = value;
                OnPropertyChanged(nameof(SplittedFlows));
            }
        }

        [DataMember]
        public IList<KeyValuePair<Guid, IList<SplittedFlowDTO>>> SplittedFlowsList {
            get => splittedFlowsList;
            set {
                if (Equals(SplittedFlowsList, value))
                    return;
                splittedFlowsList = value;
                OnPropertyChanged(nameof(SplittedFlowsList));
            }
        }

        /// <summary>
        /// A value comparison, so setting true twice raises one notification.
        /// </summary>
        [DataMember]
        public bool IsFinished {
            get => isFinished;
            set {
                if (isFinished == value)
                    return;
                isFinished = value;
                OnPropertyChanged(nameof(IsFinished));
            }
        }

        [DataMember]
        public ModelExportDTO Model {
            get => model;
            set {
                // Whether equal Model or ProcessDetails values suppress the notification depends
                // on how their types implement Equals.
                if (Equals(model, value))
                    return;
                model = value;
                OnPropertyChanged(nameof(Model));
            }
        }

        [DataMember]
        public ProcessDetails ProcessDetails {
            get => processDetails;
            set {
                if (Equals(processDetails, value))
                    return;
                processDetails = value;
                OnPropertyChanged(nameof(ProcessDetails));
            }
        }
    }
}
