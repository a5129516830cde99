/*
 * Formula parameter data contract that adds a Period and an Action to FormulaParameterBaseDto.
 * Each setter raises OnPropertyChanged only when it receives a different value, so writing the
 * current value again sends no notification.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Formulas;

namespace Quaveno.Service.Shared.ProductionManagement.Expression.Formula
{
    [DataContract]
    public class PmFormulaParameterDto : FormulaParameterBaseDto, IFormulaParameterPM, IAssignable<IFormulaParameterPM>
    {
        #region Properties

        [DataMember]
        public int Period
        {
            get { return this.period; }
            set
            {
                if (period != value)
                {
                    period = value;
                    OnPropertyChanged("Period");
                }
            }
        }
        private int period;

        [DataMember]
        public ExpressionVariableAction Action
        {
            get { return this.action; }
            set
            {
                if (action != value)
                {
                    action = value;
                    OnPropertyChanged("Action");
                }
            }
        }
        private ExpressionVariableAction action;

        #endregion

        #region Public Methods

        /// <summary>
        /// Copies the base parameter members through AssignToFormulaParameterBase first, then
        /// Action and Period. obj must be non-null because both are set on it directly, and obj's
        /// own setters decide whether change notification fires.
        /// </summary>
        public void AssignTo(IFormulaParameterPM obj)
        {
            this.AssignToFormulaParameterBase(obj);

            obj.Action = this.Action;
            obj.Period = this.Period;
        }

        #endregion
    }
}
