/*
 * Builds a three-layer weighted-sum network from a mining model's node tree, evaluates it, and
 * exports it as Python source or as fixed-layout semicolon-separated lines. The model constructor
 * flattens the tree and sorts nodes into layers by NodeType. It also parses each input's and
 * output's XML rule into a Continuous or Discrete scaling rule. Layers are wired by name: hidden
 * weights are keyed by input NodeName, and output weights by hidden NodeName. Simulate,
 * ToPythonFunction and ToDmeFile all read the same Inputs, Hiddens and Outputs lists, and each
 * uses only the first output.
 */
using Quaveno.Service.Shared.DataMining.Extensions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Quaveno.Service.Shared.DataMining.NeuralNetwork
{
    public partial class Simulation
    {
        /// <summary>
        /// NodeRule scales raw values for this input. Value holds the model's first non-NaN
        /// distribution value, or 0 when there is none.
        /// </summary>
        public class Input
        {
            public string UniqueName
            {
                get; internal set;
            }

            public string NodeName
            {
                get; internal set;
            }

            public INodeRule<double> NodeRule
            {
                get; internal set;
            }

            public double Value
            {
                get; set;
            }

            /// <summary>
            /// Recomputed on every read by passing Value through NodeRule, so a Discrete rule
            /// yields only 1 or -1.
            /// </summary>
            public double Normalized
            {
                get
                {
                    return NodeRule.Normalize(Value);
                }
            }
        }

        public class Hidden
        {
            public string NodeName
            {
                get; internal set;
            }

            /// <summary>
            /// Weights of this hidden node, each named after the input NodeName it multiplies.
            /// </summary>
            public IList<Attribute> Attributes
            {
                get; internal set;
            }
        }

        public class Output
        {
            public string UniqueName
            {
                get; internal set;
            }

            public string NodeName
            {
                get; internal set;
            }

            public INodeRule<double> NodeRule
            {
                get; internal set;
            }

            /// <summary>
            /// Weights of this output node, each named after the hidden NodeName it multiplies.
            /// </summary>
            public IList<Attribute> Attributes
            {
                get; internal set;
            }
        }

        public class Attribute
        {
            public string Name
            {
                get; internal set;
            }

            public double Value
            {
                get; internal set;
            }
        }

        public partial class DoubleNodeRule
        {
            public class Continuous : INodeRule<double>
            {
                public string Field
                {
                    get; internal set;
                }

                public double Min
                {
                    get; internal set;
                }

                public double Max
                {
                    get; internal set;
                }

                public bool Check(double value)
                {
                    return (value >= Min && value <= Max);
                }

                /// <summary>
                /// Clamps into [Min, Max], then maps linearly to [-1, 1]. With Min 0 and Max 10, 5
                /// gives 0, while 12 is clamped to 10 and gives 1. When Min equals Max the division
                /// is 0/0 and the result is NaN.
                /// </summary>
                public double Normalize(double value)
                {
                    value = Math.Max(Min, value);
                    value = Math.Min(Max, value);
                    var normalized = 2 * ((value - Min) / (Max - Min)) - 1;
                    return normalized;
                }

                /// <summary>
                /// Inverse of Normalize after clamping to [-1, 1]. With Min 0 and Max 10, 0 gives 5
                /// and 0.4 gives ((1.4 / 2) * 10) + 0 = 7.
                /// </summary>
                public double Denormalize(double value)
                {
                    value = Math.Max(-1, value);
                    value = Math.Min(1, value);
                    var denormalized = (((value + 1) / 2) * (Max - Min)) + Min;
                    return denormalized;
                }
            }

            public partial class Discrete : INodeRule<double>
            {
                public string Field
                {
                    get; internal set;
                }

                public double Value
                {
                    get; internal set;
                }

                public bool Missing
                {
                    get; internal set;
                }

                public bool Check(double value) => Value == value;

                /// <summary>
                /// Gives 1 for the category this rule stands for and -1 for any other value, with
                /// no clamping.
                /// </summary>
                public double Normalize(double value)
                {
                    var normalized = Value == value ? 1 : -1;
                    return normalized;
                }

                /// <summary>
                /// An indicator cannot be mapped back to a value, so Simulate throws here when the
                /// first output's rule is Discrete.
                /// </summary>
                public double Denormalize(double value)
                {
                    throw new NotSupportedException("Denormalize");
                }
            }

            /// <summary>
            /// Reads the first NormContinuous element and falls back to the first NormDiscrete
            /// element only when no continuous one exists. Every failure, including a document with
            /// neither element, is rethrown as an Exception whose message contains the XML and
            /// whose inner exception is the cause.
            /// </summary>
            public static INodeRule<double> Parse(string xml)
            {
                try
                {
                    var doc = XDocument.Parse(xml);

                    // Min is orig times the absolute norm of the first LinearNorm with a negative
                    // norm, and Max is the same product for the first with a positive norm. For
                    // orig 2 with norm -1 and orig 9 with norm 1, the range is [2, 9]. A missing
                    // side defaults to 0, and a missing orig gives NaN.
                    var continuous = doc.Descendants("NormContinuous")
                            .Select(item => new
                            {
                                item = item,
                                values = item.Descendants("LinearNorm")
                                                .Select(subItem => new
                                                {
                                                    subItem = subItem,
                                                    Orig = (double?)subItem.Attribute("orig") ?? double.NaN,
                                                    Norm = (int?)subItem.Attribute("norm") ?? 0
                                                })
                            })
                            .Select(a => new Continuous
                            {
                                Field = (string)a.item.Attribute("field"),
                                Min = a.values.Where(o => o.Norm < 0).Select(o => o.Orig * -o.Norm).FirstOrDefault(),
                                Max = a.values.Where(o => o.Norm > 0).Select(o => o.Orig * o.Norm).FirstOrDefault()
                            })
                            .FirstOrDefault();
                    if (continuous != null) return continuous;

                    // A missing value attribute becomes NaN, which no value equals, so Normalize
                    // then always returns -1. A missing 'missing' attribute becomes false.
                    var discrete = doc.Descendants("NormDiscrete")
                                    .Select(item => new Discrete
                                    {
                                        Field = (string)item.Attribute("field"),
                                        Value = (double?)item.Attribute("value") ?? double.NaN,
                                        Missing = (bool?)item.Attribute("missing") ?? false
                                    })
                                    .FirstOrDefault();
                    if (discrete != null) return discrete;

                    throw new NotSupportedException();
                }
                catch (Exception ex)
                {
                    throw new Exception($"DoubleNodeRuleParse could not parse xml: {xml}", ex);
                }
            }
        }

        /// <summary>
        /// Scaling contract shared by both rule kinds; the constraints admit primitive numeric
        /// types such as double.
        /// </summary>
        public interface INodeRule<T>
             where T : IComparable, IFormattable, IConvertible, IComparable<T>, IEquatable<T>
        {
            bool Check(T value);

            T Normalize(T value);

            T Denormalize(T value);
        }

        /// <summary>
        /// A null model or null Content gives empty layers. The flattened sequence is lazy, so each
        /// of the three ToArray calls walks the tree again.
        /// </summary>
        public Simulation(Model model)
        {
            var nodes = model?.Content?.Flatten(o => o.Children) ?? new Node[0];
            var tempInputs = nodes.ToArray().Where(o => o.Type == NodeType.NNetInputNode).ToArray();
            var tempHiddens = nodes.ToArray().Where(o => o.Type == NodeType.NNetHiddenNode).ToArray();
            var tempOutputs = nodes.ToArray().Where(o => o.Type == NodeType.NNetOutputNode).ToArray();

            var inputs = tempInputs.Select(input => new Input
            {
                UniqueName = input.Description,
                NodeName = input.Name,
                NodeRule = DoubleNodeRule.Parse(input.NodeRule),
                Value = input.Distribution.Where(distribution => !double.IsNaN(distribution.Value)).Select(distribution => distribution.Value).FirstOrDefault()
            })
            .ToArray();

            // Keeps only distribution entries whose value is not NaN and whose Name equals some
            // input's NodeName, in distribution order. If two inputs share a NodeName, the entry
            // appears once per match.
            var hiddens = tempHiddens.Select(hidden => new Hidden
            {
                NodeName = hidden.Name,
                Attributes = hidden
                                .Distribution
                                .Join(inputs, distribution => distribution.Name, input => input.NodeName, (distribution, input) => new { distribution, input })
                                .Where(a => !double.IsNaN(a.distribution.Value))
                                .Select(a => new Attribute
                                {
                                    Name = a.distribution.Name,
                                    Value = a.distribution.Value
                                })
                                .ToArray()
            })
            .ToArray();

            // Applies the same filtering against hidden NodeNames, so output weights that name no
            // hidden node are dropped.
            var outputs = tempOutputs.Select(output => new Output
            {
                UniqueName = output.Description,
                NodeName = output.Name,
                NodeRule = DoubleNodeRule.Parse(output.NodeRule),
                Attributes = output
                                .Distribution
                                .Join(hiddens, distribution => distribution.Name, hidden => hidden.NodeName, (distribution, hidden) => new { distribution, hidden })
                                .Where(a => !double.IsNaN(a.distribution.Value))
                                .Select(a => new Attribute
                                {
                                    Name = a.distribution.Name,
                                    Value = a.distribution.Value
                                })
                                .ToArray()
            })
            .ToArray();

            Inputs = inputs;
            Hiddens = hiddens;
            Outputs = outputs;
        }

        /// <summary>
        /// The arrays are copied, so later changes to the caller's arrays do not reach this
        /// simulation, but the elements themselves are shared.
        /// </summary>
        public Simulation(Input[] inputs, Hidden[] hiddens, Output[] outputs)
        {
            Inputs = inputs.ToArray();
            Hiddens = hiddens.ToArray();
            Outputs = outputs.ToArray();
        }

        public IList<Input> Inputs { get; internal set; }

        public IList<Hidden> Hiddens { get; internal set; }

        public IList<Output> Outputs { get; internal set; }

        /// <summary>
        /// Runs a forward pass of plain weighted sums with no activation function. It returns the
        /// first output's denormalized value, or 0 when Outputs is empty.
        /// </summary>
        public double Simulate(params double[] values)
        {
            // Values match Inputs by position, and Zip stops at the shorter sequence, so inputs
            // without a value take no part in any hidden sum.
            var inputs = values
                                .Zip(Inputs, (value, input) => new { input.NodeName, Value = input.NodeRule.Normalize(value) })
                             .ToArray();

            // Each hidden value is the sum of weight times normalized input over weights whose
            // Name matches a supplied input. With one input normalized to 0.5 and weight 2, the
            // hidden value is 1.
            var hiddens = Hiddens.Select(hidden => new
            {
                hidden.NodeName,
                Value = hidden.Attributes
                                  .Join(inputs, att => att.Name, input => input.NodeName, (att, input) => new { att, input })
                                  .Sum(a => a.att.Value * a.input.Value)
            })
            .ToArray();

            // Output weights join hidden values by name in the same way. Continuing the example,
            // weight 0.4 gives 0.4, and a [0, 10] output range denormalizes that to 7. The Select
            // is lazy, so only the first output is computed.
            var outputs = Outputs
                            .Select(output => new
                            {
                                output,
                                value = output
                                           .Attributes
                                           .Join(hiddens, att => att.Name, hidden => hidden.NodeName, (att, hidden) => new { att, hidden })
                                           .Sum(a => a.att.Value * a.hidden.Value)
                            })
                            .Select(a => a.output.NodeRule.Denormalize(a.value))
                            .FirstOrDefault();

            return outputs;
        }

        /// <summary>
        /// Emits source for a function named name that takes p0, p1, and so on in Inputs order. The
        /// function repeats the forward pass with the network's ranges and weights written in as
        /// literals.
        /// </summary>
        public string ToPythonFunction(string name)
        {
            // en-US formatting writes numbers with a dot as the decimal separator, which Python
            // literals require.
            var culture = new CultureInfo("en-US");

            var inputsParameters = string.Join(", ", Inputs.Select((input, index) => string.Format(culture, "p{0}", index)));
            var inputsComment = string.Join(Environment.NewLine, Inputs.Select((input, index) => string.Format("# p{0}: {1}", index, input.UniqueName)));
            // Every input rule must be Continuous here, because for a Discrete rule the cast gives
            // null and reading Min throws NullReferenceException.
            var inputsRanges = Inputs.Select(input => new { input, nodeRule = input.NodeRule as DoubleNodeRule.Continuous })
                            .Select(a => string.Format(culture, "({0}, {1})", a.nodeRule.Min, a.nodeRule.Max));
            var inputsArrayDefinition = string.Format(culture, "({0})", string.Join(", ", inputsRanges));

            // Weights are written positionally and the script zips them with the normalized
            // inputs. Each hidden's Attributes must therefore follow Inputs order, whereas
            // Simulate matches by name.
            var hiddensArrayDefinition = Hiddens
                                            .Select(hidden => new { hidden, values = string.Join(", ", hidden.Attributes.Select(att => string.Format(culture, "{0}", att.Value))) })
                                            .Select(a => string.Format(culture, "({0})", a.values));
            var hiddensArrayDefinition2 = string.Format(culture, "({0})", string.Join(", ", hiddensArrayDefinition));

            // Only the first output's weights are written, and the script pairs them with hiddens
            // by position.
            var outputArrayDefinition =
                          Outputs
                          .Select(output => new { output, values = string.Join(", ", output.Attributes.Select(att => string.Format(culture, "{0}", att.Value))) })
                          .Select(a => string.Format(culture, "({0})", a.values))
                          .FirstOrDefault();

            // The output scaling range is taken from the first output's NodeRule when it is
            // continuous. The lambda tuple-parameter syntax is accepted only by Python 2.
            var outputRule = Outputs.Select(output => output.NodeRule as DoubleNodeRule.Continuous).FirstOrDefault();
            // When the first output's rule is not Continuous, a fixed range literal is written
            // instead.
            var outputRange = outputRule != null ? string.Format(culture, "{0}, {1}", outputRule.Min, outputRule.Max) : "2.662490528, 9.140017581";
            var script = $@"
{inputsComment}
def {name}({inputsParameters}):

    def normalize(value, min, max):
        value = min if min > value else value
        value = max if max < value else value
        return (2.0 * (value - min) / (max - min)) - 1

    def denormalize(value, min, max):
        value = -1.0 if value < -1.0 else value
        value = 1.0 if value > 1.0 else value
        return (((value + 1.0) / 2.0) * (max - min)) +  min

    inputs = {inputsArrayDefinition}
    hiddens = {hiddensArrayDefinition2}
    output = {outputArrayDefinition}

    def simulate(*values):
        normalizedInputs = map(lambda(value, input): normalize(value, input[0], input[1]), zip(values, inputs))
        normalizedHiddens = map(lambda(hidden): map(lambda(h, n): h * n, zip(hidden, normalizedInputs)), hiddens)
        outputs = map(lambda(o, n): o * sum(n), zip(output, normalizedHiddens))
        return denormalize(sum(outputs), {outputRange})

    return simulate({inputsParameters})
";

            return script;
        }

        /// <summary>
        /// Produces 10 input lines of name;min;max and 20 hidden lines of a name followed by 10
        /// weights. It then adds one line with the first output's name and 20 weights, or no such
        /// line when Outputs is empty. Items beyond these counts are dropped.
        /// </summary>
        public IEnumerable<string> ToDmeFile()
        {
            // Absent inputs, and inputs whose rule is not Continuous, become ';;'. Absent hidden
            // rows become separators only, so every line keeps its field count, and missing
            // weights are written as NaN.
            var culture = new CultureInfo("en-US");

            // find input
            var inputs = Enumerable.Range(0, 10)
                        .Select(i => new { i, input = (Inputs.Count > i ? Inputs[i] : null) })
                        .Select(a => new { a, nodeRule = a.input != null ? a.input.NodeRule as DoubleNodeRule.Continuous : null })
                        .Select(a => (a.a.input != null && a.nodeRule != null ? string.Format(culture, "{0};{1};{2}", a.a.input.NodeName, a.nodeRule.Min, a.nodeRule.Max) : ";;"))
                        .ToArray();

            // find hidden attributes
            var attributes = Enumerable.Range(0, 20)
                        .Select(i => new { i, hidden = (Hiddens.Count > i ? Hiddens[i] : null) })
                        .Select(a => new
                        {
                            a,
                            attributes = Enumerable.Range(0, 10)
                                            .Select(j => (a.hidden != null && a.hidden.Attributes.Count > j ? a.hidden.Attributes[j].Value : double.NaN))
                                            .ToArray()
                        })
                        .Select(a => new
                        {
                            a,
                            format = string.Join(";", a.attributes.Select(o => string.Format(culture, "{0}", o)))
                        })
                        .Select(a => (a.a.a.hidden != null ? string.Format(culture, "{0};{1}", a.a.a.hidden.NodeName, a.format) : ";;;;;;;;;;"))
                        .ToArray();

            // find output
            var output =
                        Outputs
                        .Take(1)
                        .Select(output => new { output, attributes = Enumerable.Range(0, 20).Select(i => (output.Attributes.Count > i ? output.Attributes[i].Value : double.NaN)).ToArray() })
                        .Select(a => new
                        {
                            a,
                            format = string.Join(";", (a.attributes.Select(o => string.Format(culture, "{0}", o))))
                        })
                        .Select(a => string.Format(culture, "{0};{1}", a.a.output.NodeName, a.format))
                        .ToArray();

            // All three parts are already arrays, so only the concatenation is deferred. The
            // result has 31 lines when there is an output and 30 without.
            return inputs.Concat(attributes).Concat(output);
        }
    }
}
