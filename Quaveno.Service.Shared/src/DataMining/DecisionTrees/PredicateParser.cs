/*
 * Turns a node rule written as XML into a tree of predicates that are tested against named input
 * values. Parse requires a single root element and hands it to ParsePredicate. ParsePredicate
 * builds a CompoundPredicate for compound-predicate elements, recursing into their children, and a
 * Predicate for predicate elements. Compound predicates combine their children's results with And
 * or Or, and leaf predicates compare one named input with a constant. Any failure during parsing
 * is rethrown as this namespace's Exception, carrying the XML text.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace Quaveno.Service.Shared.DataMining.DecisionTrees
{
    /// <summary>
    /// Inside this namespace the simple name Exception means this type, which is why base types and
    /// catch clauses spell out System.Exception.
    /// </summary>
    public class Exception : System.Exception
    {
        public Exception(string message, System.Exception innerException)
            : base(message, innerException)
        {

        }
    }

    public static class PredicateParser
    {
        public static IPredicate Parse(string xml)
        {
            try
            {
                var node = XDocument.Parse(xml);
                var elements = node.Elements().ToArray();

                if (elements.Length != 1) throw new ArgumentException("Xml should contain exactly one element");

                var root = elements.First();
                var predicate = ParsePredicate(root);

                return predicate;
            }
            catch (System.Exception e)
            {
                throw new Exception("PredicateParser could not parse xml: " +
                                    xml, e);
            }
        }

        static IPredicate ParsePredicate(XElement element)
        {
            if (element == null || element.Name == null) throw new ArgumentException("XElement is invalid");

            switch (element.Name.LocalName)
            {
                case "compound-predicate":
                    var operation = element.Attribute("op");
                    if (operation == null) throw new ArgumentException("compound-predicate node must have an op attribute");

                    // Children are parsed depth first before the compound is built, and an unknown
                    // child element name throws from the inner call.
                    var children = element.Elements().Select(e => ParsePredicate(e)).ToArray();
                    if (children.Length == 0) throw new ArgumentException("compound-predicate must have at least on child");

                    return new CompoundPredicate(operation.Value, children);
                case "predicate":
                    var op = element.Attribute("op");
                    if (op == null) throw new ArgumentException("predicate node must have an op attribute");

                    var valueAttribute = element.Attribute("value");
                    // Numbers are read with the en-US Simulation.Format, so a value like 20.5
                    // parses the same under any current culture. A missing value becomes NaN,
                    // which makes every comparison false except ne.
                    var value = valueAttribute != null ? double.Parse(valueAttribute.Value, Simulation.Format) : double.NaN;

                    // The compared input name comes from the name attribute of a nested
                    // simple-attribute element; if either is absent, the dereference throws and
                    // Parse wraps it.
                    var simpleAttribute = element.Element("simple-attribute");
                    var nameAttribute = simpleAttribute.Attribute("name");

                    return new Predicate(op.Value, nameAttribute.Value, value);
                default:
                    throw new ArgumentException("XElement name is invalid: " + element.Name.LocalName);
            }
        }
    }

    public class CompoundPredicate : IPredicate
    {
        public CompoundPredicate(string operation, IPredicate[] predicates)
        {
            Operation = OperationFromString(operation);
            Predicates = ValidatePredicates(predicates);
        }

        public CompoundPredicate(CompoundPredicateOperation operation, Predicate[] predicates)
        {
            Operation = operation;
            Predicates = ValidatePredicates(predicates);
        }

        /// <summary>
        /// Matching is case-insensitive through ToLowerInvariant, so "AND" and "and" both give And;
        /// any other text throws NotSupportedException.
        /// </summary>
        static CompoundPredicateOperation OperationFromString(string operation)
        {
            if (operation == null) throw new ArgumentNullException(nameof(operation));

            switch (operation.ToLowerInvariant())
            {
                case "and": return CompoundPredicateOperation.And;
                case "or": return CompoundPredicateOperation.Or;
                default: throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Guarantees at least one child, which Evaluate relies on because Aggregate without a seed
        /// throws on an empty sequence.
        /// </summary>
        IPredicate[] ValidatePredicates(IPredicate[] predicates)
        {
            if (predicates == null) throw new ArgumentNullException(nameof(predicates));
            if (!predicates.Any()) throw new ArgumentException("CompoundPredicate must have at least one predicate.", nameof(predicates));

            return predicates;
        }

        public CompoundPredicateOperation Operation { get; private set; }
        public IPredicate[] Predicates { get; private set; }

        /// <summary>
        /// Folds the children's results left to right with the compound operation; for And over
        /// true, false, true this is (true &amp; false) &amp; true = false.
        /// </summary>
        public bool Evaluate(string[] names, double[] values)
        {
            return Predicates
                .Select(predicate => predicate.Evaluate(names, values))
                .Aggregate(Evaluate);
        }

        public bool Evaluate(bool v1, bool v2)
        {
            return Evaluate(Operation, v1, v2);
        }

        public static bool Evaluate(CompoundPredicateOperation op, bool v1, bool v2)
        {
            switch (op)
            {
                case CompoundPredicateOperation.And: return v1 & v2;
                case CompoundPredicateOperation.Or: return v1 | v2;
                default: throw new NotSupportedException();
            }
        }
    }

    public partial class Predicate : IPredicate
    {
        public Predicate(string operation, string name, double value)
        {
            Operation = OperationFromString(operation);

            Name = name;
            Value = value;
        }

        public Predicate(PredicateOperation operation, string name, double value)
        {
            Operation = operation;
            Name = name;
            Value = value;
        }

        static PredicateOperation OperationFromString(string operation)
        {
            if (operation == null) throw new ArgumentNullException(nameof(operation));

            // Operation codes are case-insensitive: eq, gt, ge, lt, le and ne are accepted, and
            // anything else throws NotSupportedException.
            switch (operation.ToLowerInvariant())
            {
                case "eq": return PredicateOperation.EqualsTo;
                case "gt": return PredicateOperation.GreaterThan;
                case "ge": return PredicateOperation.GreaterOrEqualsTo;
                case "lt": return PredicateOperation.LessThen;
                case "le": return PredicateOperation.LessOrEqualsTo;
                case "ne": return PredicateOperation.NotEqualsTo;
                default: throw new NotSupportedException();
            }
        }

        public string Name { get; set; }

        public double Value { get; private set; }

        public PredicateOperation Operation { get; private set; }

        public bool Evaluate(string[] names, double[] values)
        {
            // Pairs names with values by position, with Zip stopping at the shorter array, and
            // takes the first value whose name matches; an absent name yields 0.0, the default
            // double.
            var input = names.Zip(values, (Name, Value) => new { Name, Value })
                .Where(item => item.Name == Name).Select(item => item.Value)
                .FirstOrDefault();

            // Example: names [x, y], values [3, 7], Name y, Operation GreaterThan and Value 5 give
            // input 7, and 7 > 5 is true.
            return Evaluate(Operation, input, Value);
        }

        public static bool Evaluate(PredicateOperation op, double v1, double v2)
        {
            switch (op)
            {
                case PredicateOperation.LessThen: return v1 < v2;
                case PredicateOperation.LessOrEqualsTo: return v1 <= v2;
                case PredicateOperation.EqualsTo: return v1 == v2;
                case PredicateOperation.GreaterThan: return v1 > v2;
                case PredicateOperation.GreaterOrEqualsTo: return v1 >= v2;
                case PredicateOperation.NotEqualsTo: return v1 != v2;
                default: throw new NotSupportedException();
            }
        }
    }
}
