/*
 * Passes when the decorated member is less than or equal to the member named by otherProperty.
 * Equal values pass, and the error uses Strings.ValueShouldBeSmallerOrEqualsFormat.
 */
using GalraTec;
using System.Runtime.CompilerServices;

namespace Quaveno.Service.Shared.Common
{
    public class LessOrEqualsToAttribute : ComparisonValidationAttribute
    {
        public LessOrEqualsToAttribute(string otherProperty, [CallerMemberName] string thisProperty = null)
            : base(thisProperty, otherProperty, () => Strings.ValueShouldBeSmallerOrEqualsFormat)
        { }

        protected override bool CompareValues(System.IComparable @this, System.IComparable other) => IsLessOrEqualsTo(@this, other);
    }
}
