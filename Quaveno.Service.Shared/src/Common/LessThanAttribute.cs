/*
 * Accepts a property whose value is below the value of the property named by otherProperty, with a
 * failure message taken from Strings.ValueShouldBeSmallerFormat.
 */
using GalraTec;
using System.Runtime.CompilerServices;

namespace Quaveno.Service.Shared.Common
{
    public class LessThanAttribute : ComparisonValidationAttribute
    {
        /// <summary>
        /// CallerMemberName supplies the name of the property being checked.
        /// </summary>
        public LessThanAttribute(string otherProperty, [CallerMemberName] string thisProperty = null)
            : base(thisProperty, otherProperty, () => Strings.ValueShouldBeSmallerFormat)
        { }

        /// <summary>
        /// Hands the ordering test to the inherited IsLessThan helper, with this property's value
        /// as the first argument.
        /// </summary>
        protected override bool CompareValues(System.IComparable @this, System.IComparable other) => IsLessThan(@this, other);
    }
}
