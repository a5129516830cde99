/*
 * Carries one correlation result for an input tag: the tag's ID, a warning flag and the absolute
 * correlation value, with each setter storing the value and calling OnPropertyChanged only when it
 * changes.
 */
namespace Quaveno.Service.Shared.DigitalTwin
{
    public class FeatureAdvisorCorrelationDTO : Ralronix.Domain.Common.DataValidatingModel
    {
        private int _inputTagId;
        public int InputTagId
        {
            get => _inputTagId;
            set
            {
                if (_inputTagId == value)
                    return;

                _inputTagId = value;
                OnPropertyChanged();
            }
        }
        private bool _warning;
        public bool Warning
        {
            get => _warning;
            set
            {
                if (_warning == value)
                    return;

                _warning = value;
                OnPropertyChanged();
            }
        }
        private float _absoluteCorrelation;
        public float AbsoluteCorrelation
        {
            get => _absoluteCorrelation;
            set
            {
                // Floats are compared exactly, so values that differ in the last bit count as a
                // change, and because NaN never equals itself, repeated NaN assignments always
                // notify.
                if (_absoluteCorrelation == value)
                    return;

                _absoluteCorrelation = value;
                OnPropertyChanged();
            }
        }
    }
}
