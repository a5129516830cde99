/*
 * Names the value types of tag expressions, numbered 1 to 4.
 */
using System;

namespace Quaveno.Service.Shared.Filters.TagExpression
{
    public enum ExpressionValueType
    {
        Numeric = 1,
        Boolean = 2,
        String = 3,
        Float = 4,
    }
}
