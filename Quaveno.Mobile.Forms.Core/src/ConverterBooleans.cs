/*
 * Provides boolean and chaining converters for bindings. AggregateConverter runs its contained
 * converters one after another, feeding each output into the next. BooleanInverter negates a value
 * in both directions. BooleanOpConverter combines the bound value with the binding parameter under
 * a chosen operator. BooleanToTagValueColorConverter turns a flag into red or lime.
 */
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class AggregateConverter : System.Collections.Generic.List<IValueConverter>, IValueConverter
    {
        /// <summary>
        /// Conversion starts from the bound value and runs in list order, with every converter
        /// receiving the same targetType, parameter and culture; an empty list returns the value
        /// unchanged.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            this.Aggregate(value, (accum, converter) => converter.Convert(accum, targetType, parameter, culture));

        /// <summary>
        /// ConvertBack also walks the list from the first converter to the last.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            this.Aggregate(value, (accum, converter) => converter.ConvertBack(accum, targetType, parameter, culture));
    }

    public class BooleanInverter : ConverterBase
    {
        public override object Convert(object value, Type _, object @default, CultureInfo __)
        {
            return GetResult(value, @default);
        }

        /// <summary>
        /// A null value returns the parameter when one is given; otherwise
        /// System.Convert.ToBoolean(null) yields false, so the result is true. Non-null values go
        /// through Convert.ToBoolean, so "true" becomes false and 0 becomes true, while text other
        /// than true or false throws.
        /// </summary>
        private static object GetResult(object value, object @default)
        {
            if (value == null)
                return @default ?? !System.Convert.ToBoolean(value);

            return !System.Convert.ToBoolean(value);
        }

        public override object ConvertBack(object value, Type _, object @default, CultureInfo __)
        {
            return GetResult(value, @default);
        }
    }

    public class BooleanOpConverter : ConverterBase
    {
        private BoolOperator _operator;
        private object _then;
        private object _else;
        private object _default;

        public BoolOperator Operator
        {
            get => _operator;
            set
            {
                if (_operator == value)
                    return;

                _operator = value;
                OnPropertyChanged();
            }
        }

        public object Then
        {
            get => _then;
            set
            {
                if (Equals(_then, value))
                    return;

                _then = value;
                OnPropertyChanged();
            }
        }

        public object Else
        {
            get => _else;
            set
            {
                if (Equals(_else, value))
                    return;

                _else = value;
                OnPropertyChanged();
            }
        }

        public object Default
        {
            get => _default;
            set
            {
                if (Equals(_default, value))
                    return;

                _default = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Both operands go through System.Convert.ToBoolean, so a null parameter counts as false;
        /// for example, Nand with true and null gives true.
        /// </summary>
        public override object Convert(object operand1, Type _, object operand2, CultureInfo __)
        {
            var left = System.Convert.ToBoolean(operand1);
            var right = System.Convert.ToBoolean(operand2);

            switch (Operator) 
            {
                case BoolOperator.And:
                    return left && right;
                case BoolOperator.Nand:
                    return !(left && right);
                case BoolOperator.Or:
                    return left || right;
                case BoolOperator.Nor:
                    return !(left || right);
                case BoolOperator.Xor:
                    return left ^ right;
                    
            }

            // Any operator value not listed in the switch falls back to Or.
            return left || right;
        }
    }

    public class BooleanToTagValueColorConverter : ConverterBase<bool, Color>
    {
        public override Color Convert(bool value, Type _, object invert, CultureInfo __)
        {
            // The parameter flips the flag: true with no parameter gives lime, true with "true"
            // gives red, and false with "true" gives lime.
            bool inverted = System.Convert.ToBoolean(value) ^ System.Convert.ToBoolean(invert);
            return !inverted ? Xamarin.Forms.Color.Red : Xamarin.Forms.Color.Lime;
        }
    }
}
