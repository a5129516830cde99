/*
 * Carries three product-tracker formula settings on top of the shared formula parameter DTO:
 * storage expression type, interpolation method and aggregate function. Each is a serialized data
 * member with a backing field. AssignTo first runs the base class's AssignTo and then copies these
 * three values onto the target.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Formulas;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductTracker.Expression.Formula
{
    [DataContractAttribute]
    public class PTFormulaParameterDTO : FormulaParameterBaseDTO, IFormulaParameterPT
    {
        StorageExpressionType storageExpressionType;
        [DataMember]
        public StorageExpressionType StorageExpressionType
        {
            get => this.storageExpressionType;
            set
            {
                // Assigning the value the property already holds returns early, so
                // OnPropertyChanged fires only on a real change; the other setters here follow the
                // same rule.
                if (this.storageExpressionType == value)
                    return;

                this.storageExpressionType = value;
                this.OnPropertyChanged();
            }
        }

        InterpolationMethod interpolationMethod;
        [DataMember]
        public InterpolationMethod InterpolationMethod
        {
            get => this.interpolationMethod;
            set
            {
                if (this.interpolationMethod == value)
                    return;

                this.interpolationMethod = value;
                this.OnPropertyChanged();
            }
        }

        AggregateFunction aggregateFunction;
        [DataMember]
        public AggregateFunction AggregateFunction
        {
            get => this.aggregateFunction;
            set
            {
                if (this.aggregateFunction == value)
                    return;

                this.aggregateFunction = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Copies base values before the three local ones, so the target ends up with both sets of
        /// values.
        /// </summary>
        public void AssignTo(IFormulaParameterPT obj)
        {
            base.AssignTo(obj);

            obj.StorageExpressionType = this.StorageExpressionType;
            obj.InterpolationMethod = this.InterpolationMethod;
            obj.AggregateFunction = this.AggregateFunction;
        }
    }
}
