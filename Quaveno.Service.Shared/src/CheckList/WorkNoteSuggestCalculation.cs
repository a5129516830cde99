/*
 * Holds the inputs behind a work-note suggestion: three nullable factors, a nullable risk
 * criterion and two yes/no flags, all carried as data contract members. Each setter ignores an
 * unchanged value and raises a change notification only when the stored value really changes.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class WorkNoteSuggestCalculation : DataValidatingModel
    {
        /// <summary>
        /// Nullable floats compare equal when both are null, so clearing a factor that is already
        /// empty raises nothing. NaN never equals itself, so assigning NaN raises a notification
        /// every time.
        /// </summary>
        private float? _checkListOptionDetailFactor;
        private float? _checkListItemFactor;
        private float? _criticalityFactor;
        
        private float? _riskCriteria;
        private bool _hasNotificationType;
        private bool _hasPreviousSuggestions;

        [DataMember]
        public float? CheckListOptionDetailFactor
        {
            get => _checkListOptionDetailFactor;
            set
            {
                if (_checkListOptionDetailFactor == value) return;
                _checkListOptionDetailFactor = value;
                OnPropertyChanged(nameof(CheckListOptionDetailFactor));
            }
        }
        /// <summary>
        /// The property is spelled ChecklistItemFactor while its field uses CheckList casing;
        /// because DataMember sets no Name, the contract uses the property's spelling.
        /// </summary>
        [DataMember]
        public float? ChecklistItemFactor
        {
            get => _checkListItemFactor;
            set
            {
                if (_checkListItemFactor == value) return;
                _checkListItemFactor = value;
                OnPropertyChanged(nameof(ChecklistItemFactor));
            }
        }
        [DataMember]
        public float? CriticalityFactor
        {
            get => _criticalityFactor;
            set
            {
                if (_criticalityFactor == value) return;
                _criticalityFactor = value;
                OnPropertyChanged(nameof(CriticalityFactor));
            }
        }
        [DataMember]
        public float? RiskCriteria
        {
            get => _riskCriteria;
            set
            {
                if (_riskCriteria == value) return;
                _riskCriteria = value;
                OnPropertyChanged(nameof(RiskCriteria));
            }
        }
        [DataMember]
        public bool HasNotificationType
        {
            get => _hasNotificationType;
            set
            {
                if (_hasNotificationType == value) return;
                _hasNotificationType = value;
                OnPropertyChanged(nameof(HasNotificationType));
            }
        }
        /// <summary>
        /// The singular property HasPreviousSuggestion is stored in the plural field
        /// _hasPreviousSuggestions; the contract takes the property's singular name.
        /// </summary>
        [DataMember]
        public bool HasPreviousSuggestion
        {
            get => _hasPreviousSuggestions;
            set
            {
                if (_hasPreviousSuggestions == value) return;
                _hasPreviousSuggestions = value;
                OnPropertyChanged(nameof(HasPreviousSuggestion));
            }
        }
    }
}
