/*
 * Accepts a property whose value is at least its own type's default, which the base class's
 * GetValue looks up by property name.
 */
using GalraTec;
using System.Runtime.CompilerServices;

namespace Quaveno.Service.Shared.Common
{
    public class GreaterOrEqualToDefaultAttribute : DefaultComparisonValidationAttribute
    {
        /// <summary>
        /// For numeric types this means not negative; 0 passes.
        /// </summary>
        public GreaterOrEqualToDefaultAttribute([CallerMemberName] string thisProperty = null) :
            base(thisProperty, () => Strings.ValueShouldBeGreaterOrEqualToZeroFormat)
        { }

        /// <summary>
        /// Here other is the property type's default, so for an int it is 0.
        /// </summary>
        protected override bool CompareValues(System.IComparable @this, System.IComparable other) => IsGreaterOrEqualsTo(@this, other);
    }
}
