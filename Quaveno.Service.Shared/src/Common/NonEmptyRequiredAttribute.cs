/*
 * Requires a non-empty collection. Null and other values that are not IEnumerable fail with
 * Strings.NotApplicable. A string is IEnumerable, so it is checked by its characters. Any other
 * collection fails with Strings.XFieldIsRequired when the base Required check fails or it has no
 * first element.
 */
using GalraTec;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Common
{
    public class NonEmptyRequiredAttribute : RequiredAttribute
    {
        public NonEmptyRequiredAttribute()
        { }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (value is not IEnumerable collection)
                return new ValidationResult(Strings.NotApplicable);

            // Only one MoveNext call is made, so a long or lazy sequence is started but not walked
            // through.
            bool collHasElem = collection.GetEnumerator().MoveNext();


            return base.IsValid(value, validationContext) != ValidationResult.Success
                || !collHasElem
                ? new(string.Format(Strings.XFieldIsRequired, validationContext.DisplayName))
                : ValidationResult.Success;
        }
    }
}
