/*
 * Comparison operators whose Description holds the symbol text; implicit values run 0 to 5, so
 * inserting or reordering members changes their numbers.
 */
using System.ComponentModel;

namespace Ralronix.Domain.Common.Entities
{
    public enum RelationalOperator
    {
        [Description("=")]
        EqualsTo = 0,

        [Description(">")]
        GreaterThan,

        [Description(">=")]
        GreaterThanOrEqualsTo,

        [Description("<")]
        LessThan,

        [Description("<=")]
        LessThanOrEqualsTo,

        [Description("!=")]
        NotEqualsTo
    }
}
