/*
 * Passes only when the decorated member is strictly less than the default of its own type, so a
 * value equal to that default fails.
 */
using GalraTec;
using System.Runtime.CompilerServices;

namespace Quaveno.Service.Shared.Common
{
    public class LessThanDefaultAttribute : DefaultComparisonValidationAttribute
    {
        public LessThanDefaultAttribute([CallerMemberName] string thisProperty = null) :
            base(thisProperty, () => Strings.ValueShouldBeSmallerThanZeroFormat)
        { }

        protected override bool CompareValues(System.IComparable @this, System.IComparable other) => IsLessThan(@this, other);
    }
}
