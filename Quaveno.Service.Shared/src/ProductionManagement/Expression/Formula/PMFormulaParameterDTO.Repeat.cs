/*
 * Adds a period and a variable action to the shared formula parameter DTO for production
 * management. Each setter raises a change notification only when the value actually differs.
 * AssignTo copies the base parameter values and then these two onto another IFormulaParameterPM.
 */
using Quaveno.Service.Shared.Common.Formulas;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Expression.Formula
{
    [DataContractAttribute]
    public class PMFormulaParameterDTO : FormulaParameterBaseDTO, IFormulaParameterPM
    {
        int period;
        [DataMember]
        public int Period
        {
            get => this.period;
            set
            {
                if (this.period == value)
                    return;

                this.period = value;
                this.OnPropertyChanged();
            }
        }

        ExpressionVariableAction action;
        [DataMember]
        public ExpressionVariableAction Action
        {
            get => this.action;
            set
            {
                if (this.action == value)
                    return;

                this.action = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Base values are copied through AssignToFormulaParameterBase first; Action and Period
        /// follow and replace any values the target already holds.
        /// </summary>
        public void AssignTo(IFormulaParameterPM obj)
        {
            this.AssignToFormulaParameterBase(obj);

            obj.Action = this.Action;
            obj.Period = this.Period;
        }
    }
}
