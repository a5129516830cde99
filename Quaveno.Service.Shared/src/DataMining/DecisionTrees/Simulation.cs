/*
 * Evaluates a mined decision tree against named inputs and can also emit it as Python or Visual
 * Basic source. The constructor turns each distribution node of the model into a DecisionTreeNode,
 * in the order the nodes are enumerated. Simulate picks the first node whose predicate holds and
 * returns its value, optionally plus that node's regression. The code generators emit one branch
 * per node in the same order, so the first match wins there too. Predicate and regression trees
 * are translated recursively, mapping each input name to a positional parameter p0, p1 and so on.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Quaveno.Service.Shared.DataMining.Extensions;

namespace Quaveno.Service.Shared.DataMining.DecisionTrees
{
    public class Simulation
    {
        public DecisionTreeNode[] DecisionTreeNodes { get; private set; }

        /// <summary>
        /// en-US culture gives a period as the decimal separator, used both for parsing rule values
        /// and for printing constants into generated code.
        /// </summary>
        public static readonly IFormatProvider Format = new CultureInfo("en-US");

        public Simulation(Model model)
        {
            // A null model or content gives no nodes, in which case Simulate returns NaN for every
            // input.
            var entries = model?.Content?.Recursively(o => o.Children) ?? new Node[0];
            // Only distribution nodes become branches; any kept node with an unparsable rule or no
            // value entry makes the constructor throw.
            var nodes = entries.Where(node => node.Type == NodeType.Distribution).ToArray();

            DecisionTreeNodes = nodes
                .Select(child => new DecisionTreeNode(child))
                .ToArray();
        }

        public double Simulate(string[] names, double[] values, bool isRegressionEnabled = false)
        {
            if (names == null) throw new ArgumentNullException(nameof(names));
            if (values == null) throw new ArgumentNullException(nameof(values));
            // Mismatched lengths throw before any predicate runs, since Zip would otherwise drop
            // trailing names or values without notice.
            if (names.Length != values.Length) throw new IndexOutOfRangeException(nameof(names) + " must have the same size of " + nameof(values));

            // Branch order matters: when several predicates hold, the earliest node wins.
            var node = DecisionTreeNodes
                    .Where(dt => dt.Predicate.Evaluate(names, values))
                    .FirstOrDefault();

            if(node != null)
            {
                if(isRegressionEnabled)
                {
                    // The regression is rebuilt from the node's distribution on each call; for
                    // example, a node value of 3 and regression terms summing to 0.5 give 3.5.
                    var regression = new Regression(node.Distribution);
                    return node.Attribute.Value + regression.Evaluate(names, values);
                }
                else
                {
                    return node.Attribute.Value;
                }
            }
            else
            {
                // NaN signals that no branch matched the inputs.
                return double.NaN;
            }
        }

        public string ToPythonFunction(string name, string[] names, bool isRegressionEnabled = false)
        {
            // Emits one comment line per input, pairing parameter p0 with the first name, p1 with
            // the second, and so on.
            var parameters = string.Join(Environment.NewLine, names.Select((o, i) => $"# p{i}: {o}"));

            var defParameters = names.Select((o, i) => "p" + i).ToArray();
            var defParametersJoined = string.Join(", ", defParameters);

            // Each node becomes one line, if (condition): return value, with the regression
            // appended after + when enabled; for names [temp], a node might give if (p0 > 20.5):
            // return 3.2.
            var statements = DecisionTreeNodes
                .Select(dt => new
                {
                    dt,
                    statement = ToPythonExpression(dt.Predicate, names, defParameters)
                })
                .Select(a => new
                {
                    a,
                    regression = isRegressionEnabled
                        ? $" + { new Regression(a.dt.Distribution).ToPythonExpression(names, defParameters) }"
                        : ""
                })
                .Select(a => $"if ({ a.a.statement }): return { a.a.dt.Attribute.Value.ToString(Format) }{ a.regression }")
                .ToArray();

            // difficult to do tail recursion optimization in python => use if-based function

            var inner = $@"
{ parameters }
def { name }({defParametersJoined}):
{ string.Join(Environment.NewLine, statements.Select(o => "    " + o)) }
";

            // Branches run in node order and return on the first true condition; if none holds,
            // Python's default return of None applies.
            return inner;
        }

        static string ToPythonExpression(IPredicate predicate, IList<string> names, IList<string> parameters)
        {
            if (predicate == null) throw new ArgumentNullException(nameof(predicate));

            if (predicate is CompoundPredicate compoundPredicate)
            {
                var involvedPredicates = compoundPredicate.Predicates.Select(o => ToPythonExpression(o, names, parameters)).ToArray();
                if (!involvedPredicates.Any()) return "True";

                // Children are joined inside parentheses, so nested and/or does not depend on
                // Python precedence, where and binds tighter than or.
                return "(" + string.Join($" {ToPythonExpression(compoundPredicate.Operation)} ", involvedPredicates) + ")";
            }
            else if (predicate is Predicate p)
            {
                // Finds the parameter at the same position as the predicate's input name, using a
                // cross join filtered on equal indexes; an unknown name leaves value null.
                var value = names
                    .Select((Name, Index) => new { Name, Index })
                    .SelectMany(name => parameters.Select((Name, Index) => new { Name, Index }),
                        (name, parameter) => new { name, parameter })
                    .Where(a => a.name.Index == a.parameter.Index)
                    .Where(a => a.name.Name == p.Name)
                    .Select(a => a.parameter.Name)
                    .FirstOrDefault();

                // Leaf comparisons are left unparenthesised because every compound around them
                // adds its own parentheses, and comparisons bind tighter than and/or in Python.
                return $"{ value } { ToPythonExpression(p.Operation) } { p.Value.ToString(Format) }";
            }
            else
            {
                throw new NotSupportedException($"Predicate type is not supported: { predicate.GetType() }");
            }
        }

        static string ToPythonExpression(CompoundPredicateOperation operation)
        {
            switch (operation)
            {
                case CompoundPredicateOperation.And: return "and";
                case CompoundPredicateOperation.Or: return "or";
                default:
                    throw new NotSupportedException("The given CompoundPredicateOperator cannot be converted to python expression: " +
                        operation);
            }
        }

        static string ToPythonExpression(PredicateOperation operation)
        {
            switch(operation)
            {
                case PredicateOperation.EqualsTo: return "==";
                case PredicateOperation.GreaterOrEqualsTo: return ">=";
                case PredicateOperation.GreaterThan: return ">";
                case PredicateOperation.LessOrEqualsTo: return "<=";
                case PredicateOperation.LessThen: return "<";
                case PredicateOperation.NotEqualsTo: return "!=";
                default:
                    throw new NotSupportedException("The given PredicateOperator cannot be converted to python expression: " +
                        operation);
            }
        }

        public string ToVisualBasicRoutine(string[] names, bool isRegressionEnabled = false)
        {
            // Declares each parameter as p{i} = 0.0, with its input name as a trailing Visual
            // Basic comment, so every parameter starts at 0.0.
            var parameters = string.Join(Environment.NewLine, names.Select((o, i) => $"p{i} = 0.0 '{o}"));

            var subParameters = names.Select((o, i) => "p" + i).ToArray();

            // Each node becomes a fragment, (condition) Then, followed by an indented result
            // assignment, ready to be prefixed with If or ElseIf.
            var statements = DecisionTreeNodes
                .Select(dt => new
                {
                    dt,
                    statement = ToVisualBasicExpression(dt.Predicate, names, subParameters)
                })
                .Select(a => new
                {
                    a,
                    regression = isRegressionEnabled
                        ? $" + { new Regression(a.dt.Distribution).ToVisualBasicExpression(names, subParameters) }"
                        : ""
                })
                .Select(a => new
                {
                    a,
                    result = a.a.dt.Attribute.Value.ToString(Format) + a.regression
                })
                .Select(a => $"({a.a.a.statement}) Then{Environment.NewLine}" +
                             $"    result = { a.result }{Environment.NewLine}")
                .ToArray();

            // A leading If joined with ElseIf yields If (c1) Then result = v1 ElseIf (c2) Then
            // result = v2 Else result = 0.0 End If, so the first true condition wins; unlike
            // Simulate's NaN, no match leaves result at 0.0.
            var stmt = "If " + string.Join("ElseIf ", statements) +
                              "Else " + Environment.NewLine + 
                              "    result = 0.0" + Environment.NewLine +
                              "End If";

            var inner = $@"
{ parameters }
result = 0.0

{ stmt }
'Value = result
";

            return inner;
        }

        static string ToVisualBasicExpression(IPredicate predicate, IList<string> names, IList<string> parameters)
        {
            if (predicate == null) throw new ArgumentNullException(nameof(predicate));

            if (predicate is CompoundPredicate compoundPredicate)
            {
                var involvedPredicates = compoundPredicate.Predicates.Select(o => ToVisualBasicExpression(o, names, parameters)).ToArray();
                if (!involvedPredicates.Any()) return "True";

                // Every compound and comparison is parenthesised, so
                // And/Or nesting does not depend on precedence.
                return "(" + string.Join($" {ToVisualBasicExpression(compoundPredicate.Operation)} ", involvedPredicates) + ")";
            }
            else if (predicate is Predicate p)
            {
                var value = names
                    .Select((Name, Index) => new { Name, Index })
                    .SelectMany(name => parameters.Select((Name, Index) => new { Name, Index }),
                        (name, parameter) => new { name, parameter })
                    .Where(a => a.name.Index == a.parameter.Index)
                    .Where(a => a.name.Name == p.Name)
                    .Select(a => a.parameter.Name)
                    .FirstOrDefault();

                // Visual Basic leaf comparisons are parenthesised, for example (p0 >= 1.5).
                return $"({value} {ToVisualBasicExpression(p.Operation)} { p.Value.ToString(Format) })";
            }
            else
            {
                throw new NotSupportedException($"Predicate type is not supported: { predicate.GetType() }");
            }
        }

        static string ToVisualBasicExpression(CompoundPredicateOperation operation)
        {
            switch (operation)
            {
                case CompoundPredicateOperation.And: return "And";
                case CompoundPredicateOperation.Or: return "Or";
                default:
                    throw new NotSupportedException("The given CompoundPredicateOperator cannot be converted to visual basic expression: " +
                        operation);
            }
        }

        static string ToVisualBasicExpression(PredicateOperation operation)
        {
            switch (operation)
            {
                // Visual Basic uses = for equality and <> for inequality, where Python uses == and
                // !=.
                case PredicateOperation.EqualsTo: return "=";
                case PredicateOperation.GreaterOrEqualsTo: return ">=";
                case PredicateOperation.GreaterThan: return ">";
                case PredicateOperation.LessOrEqualsTo: return "<=";
                case PredicateOperation.LessThen: return "<";
                case PredicateOperation.NotEqualsTo: return "<>";
                default:
                    throw new NotSupportedException("The given PredicateOperator cannot be converted to visual basic expression: " +
                        operation);
            }
        }
    }
}
