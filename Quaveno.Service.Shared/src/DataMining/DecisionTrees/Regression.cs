/*
 * Builds a linear correction from a node's distribution entries and applies it to named inputs,
 * either as a number or as source text. For each entry name, the constructor keeps the first
 * coefficient and the first regressor-statistics value. Each kept RegressionAttribute contributes
 * the coefficient times the input minus that statistic. Evaluate sums these terms for inputs whose
 * names match, and the two expression methods join the same terms with plus signs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Quaveno.Service.Shared.DataMining.Extensions;

namespace Quaveno.Service.Shared.DataMining.DecisionTrees
{
using EvaluationPair = KeyValuePair<string, double>;
using ParameterPair = KeyValuePair<string, string>;

    public class Regression : IEvaluable<double>
    {
        public Regression(Distribution[] distribution)
        {
            // A name lacking either a coefficient or a regressor-statistics entry stays NaN and is
            // filtered out, so only fully specified attributes remain.
            var attributes = distribution
                .GroupBy(attribute => attribute.Name)
                .Select(group => new {
                    group,
                    coefficient = group
                        .Where(item => item.ValueType == ValueType.Coefficient)
                        .Select(item => (double?)item.Value)
                        .FirstOrDefault() ?? double.NaN
                })
                .Select(a => new {
                    a,
                    statistics = a.group
                        .Where(item => item.ValueType == ValueType.RegressorStatistics)
                        .Select(item => (double?)item.Value)
                        .FirstOrDefault() ?? double.NaN
                })
                .Where(a => !double.IsNaN(a.a.coefficient))
                .Where(a => !double.IsNaN(a.statistics))
                .Select(a => new RegressionAttribute(a.a.group.Key, a.a.coefficient, a.statistics))
                .ToArray();

            Attributes = attributes;
        }

        public RegressionAttribute[] Attributes { get; private set; }

        public double Evaluate(string[] names, double[] values)
        {
            // Joining by name means inputs with no matching attribute are ignored, and a name
            // repeated in names adds its term once per occurrence.
            var evaluations = names.Zip(values, (name, value) => new EvaluationPair(name, value)).ToArray();

            var evaluationalAttributes = Attributes
                .Join(evaluations,
                    attribute => attribute.Name,
                    input => input.Key,
                    (attribute, input) => attribute.Evaluate(input.Value)
                ).ToArray();

            // With no matching input the sum is 0.0, so the regression adds nothing to the node
            // value.
            return evaluationalAttributes.Sum(o => (double?)o) ?? 0.0;
        }

        public string ToPythonExpression(string[] names, string[] variables)
        {
            var parameters = names.Zip(variables, (name, variable) => new ParameterPair(name, variable)).ToArray();

            var statements = Attributes
                .Join(parameters,
                    attribute => attribute.Name,
                    input => input.Key
                    , (attribute, input) => attribute.ToPythonExpression(input.Value))
                .ToArray();

            if(statements != null && statements.Any()) {
                return string.Join(" + ", statements);
            }

            // An empty join still yields a valid operand, "0.0", so callers can append it after "
            // + ".
            return "0.0";
        }

        public string ToVisualBasicExpression(string[] names, string[] variables)
        {
            var parameters = names.Zip(variables, (name, variable) => new ParameterPair(name, variable)).ToArray();

            var statements = Attributes
                .Join(parameters,
                    attribute => attribute.Name,
                    input => input.Key
                    , (attribute, input) => attribute.ToVisualBasicExpression(input.Value))
                .ToArray();

            if (statements != null && statements.Any())
            {
                return string.Join(" + ", statements);
            }

            return "0.0";
        }
    }

    public class RegressionAttribute
    {
        public RegressionAttribute(string name, double coefficient, double statistics)
        {
            Name = name;
            Coefficient = coefficient;
            Statistics = statistics;
        }

        public string Name { get; private set; }
        public double Coefficient { get; private set; }
        public double Statistics { get; private set; }

        public double Evaluate(double value)
        {
            // Example: coefficient 2, statistics 1.5 and input 4 give 2 * (4 - 1.5) = 5.
            return Coefficient * (value - Statistics);
        }

        /// <summary>
        /// en-US formatting keeps the decimal point a period in the generated code whatever the
        /// current culture.
        /// </summary>
        public static readonly IFormatProvider Format = new CultureInfo("en-US");

        public string ToPythonExpression(string variable)
        {
            // The coefficient is written with six decimals and the statistic with four; with
            // variable p0, the example above becomes (2.000000 * (p0 - 1.5000)).
            return string.Format(RegressionAttribute.Format, "({0:F6} * ({2} - {1:F4}))",
                Coefficient, Statistics, variable);
        }

        public string ToVisualBasicExpression(string variable)
        {
            // Same text as the Python form, since the arithmetic and parentheses read the same in
            // Visual Basic.
            return string.Format(RegressionAttribute.Format, "({0:F6} * ({2} - {1:F4}))",
                Coefficient, Statistics, variable);
        }
    }
}
