/*
 * Logical combiners whose Description attribute gives an upper-case label such as AND.
 */
using System.ComponentModel;

namespace Ralronix.Domain.Common.Entities
{
    public enum LogicalOperator
    {
        [Description("AND")]
        And,

        [Description("OR")]
        Or,

        [Description("XOR")]
        Xor
    }
}
