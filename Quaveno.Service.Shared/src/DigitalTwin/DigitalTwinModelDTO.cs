/*
 * Holds the full editable configuration of a digital twin model: identity and key, the target tag,
 * the training window and period, excluded periods, input tags, tracking and periodic prediction
 * settings, and the state of the training task. Each setter skips equal values and otherwise
 * stores the value and calls OnPropertyChanged, so listeners see only real changes. Unlike
 * DigitalTwinModelBriefDTO, it carries no DataContract or DataMember attributes.
 */
namespace Quaveno.Service.Shared.DigitalTwin
{
    public class DigitalTwinModelDTO : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, Quaveno.Service.Shared.Common.IName
    {
        private int _id;
        public int ID
        {
            get => _id;
            set
            {
                // Because the check returns before the assignment, setting ID to its current
                // value, e.g. 0 on a new instance, raises no notification.
                if (_id == value)
                    return;

                _id = value;
                OnPropertyChanged();
            }
        }
        private string _name;
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, System.StringComparison.Ordinal))
                    return;

                _name = value;
                OnPropertyChanged();
            }
        }
        private System.Guid _modelKey;
        public System.Guid ModelKey
        {
            get => _modelKey;
            set
            {
                if (_modelKey == value)
                    return;

                _modelKey = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// TagId is a plain int while PeriodicTagId is nullable, so TagId cannot express an absent
        /// tag and starts at 0.
        /// </summary>
        private int _tagId;
        public int TagId
        {
            get => _tagId;
            set
            {
                if (_tagId == value)
                    return;

                _tagId = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// A new instance starts with TrainingPeriod.Day, which this initializer sets.
        /// </summary>
        private TrainingPeriod _trainingPeriod = TrainingPeriod.Day;
        public TrainingPeriod TrainingPeriod
        {
            get => _trainingPeriod;
            set
            {
                if (_trainingPeriod == value)
                    return;

                _trainingPeriod = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// StartTimestamp has no initializer, so it starts at DateTime.MinValue; together with
        /// EndTimestamp, a fresh DTO therefore spans from MinValue to its creation time.
        /// </summary>
        private System.DateTime _startTimestamp;
        public System.DateTime StartTimestamp
        {
            get => _startTimestamp;
            set
            {
                if (_startTimestamp == value)
                    return;

                _startTimestamp = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// DateTime.Now is read once, in local time, when the instance is created, so a DTO used
        /// much later still holds that earlier moment as its end.
        /// </summary>
        private System.DateTime _endTimestamp = System.DateTime.Now;
        public System.DateTime EndTimestamp
        {
            get => _endTimestamp;
            set
            {
                if (_endTimestamp == value)
                    return;

                _endTimestamp = value;
                OnPropertyChanged();
            }
        }
        private string _excludePeriods;
        public string ExcludePeriods
        {
            get => _excludePeriods;
            set
            {
                // Under ordinal Equals two nulls are equal while null and any text differ, so
                // setting null on a fresh instance does not notify.
                if (string.Equals(_excludePeriods, value, System.StringComparison.Ordinal))
                    return;

                _excludePeriods = value;
                OnPropertyChanged();
            }
        }
        private int _resolution;
        public int Resolution
        {
            get => _resolution;
            set
            {
                if (_resolution == value)
                    return;

                _resolution = value;
                OnPropertyChanged();
            }
        }
        private bool _hasTracking;
        public bool HasTracking
        {
            get => _hasTracking;
            set
            {
                if (_hasTracking == value)
                    return;

                _hasTracking = value;
                OnPropertyChanged();
            }
        }
        private int? _productTrackerId;
        public int? ProductTrackerId
        {
            get => _productTrackerId;
            set
            {
                if (_productTrackerId == value)
                    return;

                _productTrackerId = value;
                OnPropertyChanged();
            }
        }
        private int? _referenceStepId;
        public int? ReferenceStepId
        {
            get => _referenceStepId;
            set
            {
                // A change from null to 5, or from 5 to null, counts as a change; null to null
                // does not.
                if (_referenceStepId == value)
                    return;

                _referenceStepId = value;
                OnPropertyChanged();
            }
        }
        private System.Collections.Generic.IList<InputTagDTO> _inputTags;
        public System.Collections.Generic.IList<InputTagDTO> InputTags
        {
            get => _inputTags;
            set
            {
                // The check compares list references: assigning a new list with the same items
                // still notifies, while adding or removing items in the current list raises
                // nothing from this setter.
                if (_inputTags == value)
                    return;

                _inputTags = value;
                OnPropertyChanged();
            }
        }
        private int _timeLimit;
        public int TimeLimit
        {
            get => _timeLimit;
            set
            {
                if (_timeLimit == value)
                    return;

                _timeLimit = value;
                OnPropertyChanged();
            }
        }
        private System.Guid? _trainingTaskId;
        public System.Guid? TrainingTaskId
        {
            get => _trainingTaskId;
            set
            {
                if (_trainingTaskId == value)
                    return;

                _trainingTaskId = value;
                OnPropertyChanged();
            }
        }
        private TrainingStatus _trainingStatus;
        public TrainingStatus TrainingStatus
        {
            get => _trainingStatus;
            set
            {
                // TrainingStatus has no initializer, so it starts at the enum's zero value and
                // changes only through this setter.
                if (_trainingStatus == value)
                    return;

                _trainingStatus = value;
                OnPropertyChanged();
            }
        }
        private bool _anchoredModelling;
        public bool AnchoredModelling
        {
            get => _anchoredModelling;
            set
            {
                if (_anchoredModelling == value)
                    return;

                _anchoredModelling = value;
                OnPropertyChanged();
            }
        }
        private int? _periodicTagId;
        public int? PeriodicTagId
        {
            get => _periodicTagId;
            set
            {
                if (_periodicTagId == value)
                    return;

                _periodicTagId = value;
                OnPropertyChanged();
            }
        }
        private bool _periodicPrediction;
        public bool PeriodicPrediction
        {
            get => _periodicPrediction;
            set
            {
                if (_periodicPrediction == value)
                    return;

                _periodicPrediction = value;
                OnPropertyChanged();
            }
        }
        private int _periodicResolution;
        public int PeriodicResolution
        {
            get => _periodicResolution;
            set
            {
                if (_periodicResolution == value)
                    return;

                _periodicResolution = value;
                OnPropertyChanged();
            }
        }
        private bool _smartRetraining;
        public bool SmartRetraining
        {
            get => _smartRetraining;
            set
            {
                if (_smartRetraining == value)
                    return;

                _smartRetraining = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The constructor body is empty, so every initial value, such as TrainingPeriod.Day and
        /// EndTimestamp, comes from the field initializers, which run before this body.
        /// </summary>
        public DigitalTwinModelDTO()
        {
        }
    }

}
