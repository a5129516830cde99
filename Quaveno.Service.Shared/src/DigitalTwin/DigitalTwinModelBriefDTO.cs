/*
 * Carries a compact, serializable summary of a digital twin model: its identity, name, model type,
 * last training time, prediction status and latest value. Every setter returns early when the new
 * value equals the stored one; otherwise it stores the value and calls OnPropertyChanged, so
 * notifications fire only on a real change.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DigitalTwin
{
    /// <summary>
    /// DataContract makes serialization opt-in, so only the DataMember-marked properties form the
    /// contract and the private backing fields are left out.
    /// </summary>
    [DataContract]
    public class DigitalTwinModelBriefDTO : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, Quaveno.Service.Shared.Common.IName
    {

        private int _id;
        /// <summary>
        /// Display with AutoGenerateField false keeps ID out of automatically generated fields,
        /// while DataMember still serializes it.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                OnPropertyChanged();
            }
        }
        private string _name;
        [DataMember]
        public string Name
        {
            get => _name;
            set
            {
                // Ordinal comparison is case-sensitive, so changing only the letter case, e.g.
                // "pump" to "Pump", still stores the new value and notifies.
                if (string.Equals(_name, value, System.StringComparison.Ordinal))
                    return;

                _name = value;
                OnPropertyChanged();
            }
        }
        private ModelType _modelType;
        [DataMember]
        public ModelType ModelType
        {
            get => _modelType;
            set
            {
                if (_modelType == value)
                    return;

                _modelType = value;
                OnPropertyChanged();
            }
        }
        private System.DateTime? _lastTraining;
        [DataMember]
        public System.DateTime? LastTraining
        {
            get => _lastTraining;
            set
            {
                // Lifted nullable equality treats two nulls as equal, so clearing an already null
                // timestamp does nothing, while null against any value counts as a change.
                if (_lastTraining == value)
                    return;

                _lastTraining = value;
                OnPropertyChanged();
            }
        }
        private PredictionStatus _predictionStatus;
        [DataMember]
        public PredictionStatus PredictionStatus
        {
            get => _predictionStatus;
            set
            {
                if (_predictionStatus == value)
                    return;

                _predictionStatus = value;
                OnPropertyChanged();
            }
        }
        private System.TimeSpan _periodicResolution;
        /// <summary>
        /// This is a TimeSpan here, whereas DigitalTwinModelDTO holds PeriodicResolution as an int,
        /// so values moved between the two types need converting.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public System.TimeSpan PeriodicResolution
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
        private float? _lastValue;
        [DataMember]
        public float? LastValue
        {
            get => _lastValue;
            set
            {
                // With a float NaN the equality check is false even against a stored NaN, so
                // assigning NaN again stores it and notifies each time.
                if (_lastValue == value)
                    return;

                _lastValue = value;
                OnPropertyChanged();
            }
        }
        private System.DateTime? _lastValueTimestamp;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public System.DateTime? LastValueTimestamp
        {
            get => _lastValueTimestamp;
            set
            {
                if (_lastValueTimestamp == value)
                    return;

                _lastValueTimestamp = value;
                OnPropertyChanged();
            }
        }
        private int? _periodicTagId;
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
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
    }
}
