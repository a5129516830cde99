/*
 * Pairs a formula parameter ID with a single float reading, using the same early-return setters as
 * the other models.
 */
using Ralronix.Domain.Common;
namespace Quaveno.Service.Shared.Laboratory
{
    public class SampleValue : DataValidatingModel
    {
        private int idFormulaParameter;
        public int IdFormulaParameter
        {
            get => idFormulaParameter;
            set
            {
                if (idFormulaParameter == value) return;
                idFormulaParameter = value;
                OnPropertyChanged();
            }
        }
        private float value;
        public float Value
        {
            get => value;
            set
            {
                // Float equality means NaN never equals itself, so assigning NaN always stores and
                // notifies, while 0.0 and -0.0 compare equal and are skipped.
                if (this.value == value) return;
                this.value = value;
                OnPropertyChanged();
            }
        }
    }
}
