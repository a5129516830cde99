/*
 * Converts between RelationalOperator values and their text forms, and negates them. Parsing
 * accepts several spellings for each operator, ignoring letter case and surrounding whitespace,
 * while AsString writes one symbol per operator. A parsed value written back therefore comes out
 * normalized: " GEQ " parses to GreaterThanOrEqualsTo and is written as ">=". A value outside the
 * six handled members raises NotSupportedException in each of the three methods.
 */
using System;
using Ralronix.Domain.Common.Entities;

namespace Ralronix.Domain.Common.Extensions
{
    public static class RelationalOperatorExtensions
    {
        public static RelationalOperator AsRelationalOperator(this string value)
        {
            // A null string gets ArgumentNullException here instead of failing inside Trim.
            if (value == null) throw new ArgumentNullException(nameof(value));

            // Lowercasing the trimmed text lets "EQ", "Eq" and " eq " all match the same case
            // label.
            switch (value.Trim().ToLower())
            {
                case "=":
                case "==":
                case "eq":
                    return RelationalOperator.EqualsTo;
                case ">":
                case "gt":
                case "gtr":
                    return RelationalOperator.GreaterThan;
                case ">=":
                case "ge":
                case "geq":
                    return RelationalOperator.GreaterThanOrEqualsTo;
                case "<":
                case "lt":
                case "lss":
                    return RelationalOperator.LessThan;
                case "<=":
                case "lq":
                case "leq":
                    return RelationalOperator.LessThanOrEqualsTo;
                // Six spellings map to NotEqualsTo, including "<>" and a lone "~".
                case "!=":
                case "<>":
                case "~":
                case "~=":
                case "ne":
                case "neq":
                    return RelationalOperator.NotEqualsTo;
                // The message shows the value as given, before trimming and lowercasing.
                default:
                    throw new NotSupportedException(
                        $"Cannot convert string to relational operator. Give value: {value}");
            }
        }

        public static string AsString(this RelationalOperator @operator)
        {
            switch (@operator)
            {
                case RelationalOperator.EqualsTo:
                    return "=";
                case RelationalOperator.GreaterThan:
                    return ">";
                case RelationalOperator.GreaterThanOrEqualsTo:
                    return ">=";
                case RelationalOperator.LessThan:
                    return "<";
                case RelationalOperator.LessThanOrEqualsTo:
                    return "<=";
                case RelationalOperator.NotEqualsTo:
                    return "!=";
                default:
                    throw new NotSupportedException(
                        "Cannot convert operator to string. Given value" + @operator.ToString());
            }
        }

        /// <summary>
        /// Returns the logical complement, not the mirrored direction. GreaterThan becomes
        /// LessThanOrEqualsTo, so "x &gt; 5" negates to "x &lt;= 5", and applying Not twice gives
        /// back the starting operator.
        /// </summary>
        public static RelationalOperator Not(this RelationalOperator @operator)
        {
            switch (@operator)
            {
                case RelationalOperator.EqualsTo:
                    return RelationalOperator.NotEqualsTo;
                case RelationalOperator.GreaterThan:
                    return RelationalOperator.LessThanOrEqualsTo;
                case RelationalOperator.GreaterThanOrEqualsTo:
                    return RelationalOperator.LessThan;
                case RelationalOperator.LessThan:
                    return RelationalOperator.GreaterThanOrEqualsTo;
                case RelationalOperator.LessThanOrEqualsTo:
                    return RelationalOperator.GreaterThan;
                case RelationalOperator.NotEqualsTo:
                    return RelationalOperator.EqualsTo;
                default:
                    throw new NotSupportedException("Cannot negate given operator: " + @operator.ToString());
            }
        }
    }
}
