/*
 * Converts a TagListFilterOperator to its text form by looking it up in
 * TagListFilter.OperatorRepresentations.
 */
using System.Diagnostics.CodeAnalysis;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.DataAnalysis
{
    public static class TagListFilterOperatorExtensions
    {  
        public static string ToStringRepresentation(this TagListFilterOperator @operator)
        {
            // The operator's integer value is the index, so entry order must follow the enum
            // values.
            return TagListFilter.OperatorRepresentations[(int)@operator];
        }
    }
}
