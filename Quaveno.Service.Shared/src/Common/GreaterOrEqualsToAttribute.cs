/*
 * Passes when the decorated member is greater than or equal to the member named by otherProperty.
 * When thisProperty is omitted, CallerMemberName supplies the decorated member's name.
 */
using GalraTec;
using System.Runtime.CompilerServices;

namespace Quaveno.Service.Shared.Common
{
    public class GreaterOrEqualsToAttribute : ComparisonValidationAttribute
    {
        public GreaterOrEqualsToAttribute(string otherProperty, [CallerMemberName] string thisProperty = null)
            : base(thisProperty, otherProperty, () => Strings.ValueShouldBeGreaterOrEqualsFormat)
        { }

        protected override bool CompareValues(System.IComparable @this, System.IComparable other) => IsGreaterOrEqualsTo(@this, other);
    }
}
