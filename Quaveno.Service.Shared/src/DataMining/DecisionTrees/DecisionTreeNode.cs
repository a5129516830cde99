/*
 * Wraps one distribution node of a mined model as a tree branch. The node's rule XML becomes a
 * predicate, the first continuous or discrete entry supplies the branch value, and all entries are
 * kept for the regression.
 */
using System;
using System.Linq;
using Quaveno.Service.Shared.DataMining.Extensions;

namespace Quaveno.Service.Shared.DataMining.DecisionTrees
{
    public class DecisionTreeNode
    {
        public DecisionTreeNode(Node node)
        {
            if (node == null) throw new ArgumentNullException();

            var predicate = PredicateParser.Parse(node.NodeRule);
            Predicate = predicate ?? throw new ArgumentNullException();

            // A node without a continuous or discrete entry is rejected here, so Attribute is
            // never null.
            var attribute = node.Distribution.Where(o => o.ValueType == ValueType.Continuous || o.ValueType == ValueType.Discrete).FirstOrDefault();
            Attribute = attribute ?? throw new ArgumentNullException();

            Distribution = node.Distribution.ToArray();
        }

        public IPredicate Predicate { get; private set; }

        public Distribution Attribute { get; private set; }

        public Distribution[] Distribution { get; private set; }
    }
}
