/*
 * Converts between LogicalOperator values and text in both directions. Parsing accepts words and
 * symbols, while formatting always produces the upper-case word, so AsString output parses back to
 * the same value.
 */
using System;
using Ralronix.Domain.Common.Entities;

namespace Ralronix.Domain.Common.Extensions
{
    public static class LogicalOperatorExtensions
    {
        public static LogicalOperator AsLogicalOperator(this string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));

            // Trimming and upper-casing make the match loose: " and " and "And" both give And.
            // There is no symbol for Xor, so only the word is accepted for it.
            switch (value.Trim().ToUpper())
            {
                case "AND":
                case "&":
                case "&&":
                    return LogicalOperator.And;
                case "OR":
                case "|":
                case "||":
                    return LogicalOperator.Or;
                case "XOR":
                    return LogicalOperator.Xor;
                default:
                    // Any text not listed above, including an empty string, ends here with the
                    // original untrimmed value in the message.
                    throw new NotSupportedException("Cannot convert string to logical operator. Give value: " + value);
            }
        }

        public static string AsString(this LogicalOperator @operator)
        {
            switch (@operator)
            {
                case LogicalOperator.And:
                    return "AND";
                case LogicalOperator.Or:
                    return "OR";
                case LogicalOperator.Xor:
                    return "XOR";
                default:
                    // Reached only by numeric values outside the three named members, such as a
                    // cast integer.
                    throw new NotSupportedException("Cannot convert logical operator to string. Give value: " + @operator);
            }
        }
    }
}
