/*
 * Passes only when the decorated member is strictly greater than the member named by
 * otherProperty, so equal values fail with Strings.ValueShouldBeGreaterFormat.
 */
using GalraTec;
using System.Runtime.CompilerServices;

namespace Quaveno.Service.Shared.Common
{
    public class GreaterThanAttribute : ComparisonValidationAttribute
    {
        public GreaterThanAttribute(string otherProperty, [CallerMemberName] string thisProperty = null)
            : base(thisProperty, otherProperty, () => Strings.ValueShouldBeGreaterFormat)
        { }

        protected override bool CompareValues(System.IComparable @this, System.IComparable other) => IsGreaterThan(@this, other);
    }
}
