/*
 * Carries the storage expression type, interpolation method and aggregate function of a formula
 * parameter on top of the shared base parameter, so it can travel as a data contract and be copied
 * onto any IFormulaParameterPT. Each setter stores its value and raises a change notification
 * through the base only when the value differs, and AssignTo lets the base copy its own part
 * before writing these three.
 */
namespace Quaveno.Service.Shared.ProductTracker.Expression.Formula
{
    using System.Runtime.Serialization;
    using Quaveno.Service.Shared.Common;
    using Quaveno.Service.Shared.Common.Formulas;

    /// <summary>
    /// Formula Parameter DTO for PT
    /// </summary>
    [DataContract]
    public class PtFormulaParameterDto : FormulaParameterBaseDto, IFormulaParameterPT
    {
        private StorageExpressionType storageExpressionType;
        private InterpolationMethod interpolationMethod;
        private AggregateFunction aggregateFunction;

        /// <summary>
        /// Storage expression type
        /// </summary>
        [DataMember]
        public StorageExpressionType StorageExpressionType
        {
            get => storageExpressionType;
            set
            {
                // Enums compare by value, so assigning the current value returns here and raises
                // no notification.
                if (storageExpressionType == value) return;
                storageExpressionType = value;
                OnPropertyChanged(nameof(StorageExpressionType));
            }
        }

        /// <summary>
        /// Interpolation method
        /// </summary>
        [DataMember]
        public InterpolationMethod InterpolationMethod
        {
            get => interpolationMethod;
            set
            {
                if (interpolationMethod == value) return;
                interpolationMethod = value;
                OnPropertyChanged(nameof(InterpolationMethod));
            }
        }

        /// <summary>
        /// Aggregate function
        /// </summary>
        [DataMember]
        public AggregateFunction AggregateFunction
        {
            get => aggregateFunction;
            set
            {
                if (aggregateFunction == value) return;
                aggregateFunction = value;
                OnPropertyChanged(nameof(AggregateFunction));
            }
        }

        /// <summary>
        /// Assign values from this instance to another
        /// </summary>
        /// <param name="obj">instance</param>
        public new void AssignTo(IFormulaParameterPT obj)
        {
            // This method hides the base one rather than overriding it, so a call through a
            // FormulaParameterBaseDto reference runs only the base copy and leaves these three
            // values untouched. The obj argument must not be null, since the lines below
            // dereference it.
            base.AssignTo(obj);
            obj.StorageExpressionType = StorageExpressionType;
            obj.InterpolationMethod = InterpolationMethod;
            obj.AggregateFunction = AggregateFunction;
        }
    }
}
