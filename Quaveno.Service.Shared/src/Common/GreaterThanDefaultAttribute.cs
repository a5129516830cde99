/*
 * Passes only when the decorated member is strictly greater than the default of its own type, so a
 * value equal to that default fails.
 */
using GalraTec;
using System.Runtime.CompilerServices;

namespace Quaveno.Service.Shared.Common
{
    public class GreaterThanDefaultAttribute : DefaultComparisonValidationAttribute
    {
        public GreaterThanDefaultAttribute([CallerMemberName] string thisProperty = null) :
            base(thisProperty, () => Strings.ValueShouldBeGreaterThanZeroFormat)
        { }

        protected override bool CompareValues(System.IComparable @this, System.IComparable other) => IsGreaterThan(@this, other);
    }
}
