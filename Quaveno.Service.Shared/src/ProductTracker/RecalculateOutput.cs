/*
 * Reports the result of a recalculation: whether it finished, the resulting StepStatus and the
 * step concerned. Each setter raises OnPropertyChanged only when the stored value actually
 * changes.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ProductTracker
{

    #region RecalculateOutput

    /// <summary>
    /// Output of Recalculation
    /// </summary>
    [DataContract]
    public class RecalculateOutput : DataValidatingModel
    {
        #region IsFinished

        private Boolean _isFinished;

        [DataMember]
        public Boolean IsFinished
        {
            get { return _isFinished; }
            set
            {
                if (_isFinished == value)
                    return;

                _isFinished = value;
                this.OnPropertyChanged("IsFinished");
            }
        }

        #endregion IsFinished

        #region StepStatus

        /// <summary>
        /// A new instance starts at RecalculationRequired rather than the enum's default, so a
        /// result whose status is never set reports that recalculation is still needed. Assigning
        /// RecalculationRequired to a fresh instance raises no notification.
        /// </summary>
        private StepStatus _stepStatus = StepStatus.RecalculationRequired;

        [DataMember]
        public StepStatus StepStatus
        {
            get { return _stepStatus; }
            set
            {
                if (_stepStatus == value)
                    return;

                _stepStatus = value;
                this.OnPropertyChanged("StepStatus");
            }
        }

        #endregion StepStatus

        #region Step

        private StepBaseDTO _step;

        [DataMember]
        public StepBaseDTO Step
        {
            get { return _step; }
            set
            {
                // Null-safe comparison that uses the step type's own Equals, or reference identity
                // if it has none.
                if (Object.Equals(_step, value))
                    return;

                _step = value;
                this.OnPropertyChanged("Step");
            }
        }

        #endregion Step
    }

    #endregion RecalculateOutput
}
