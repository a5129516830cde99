/*
 * Describes a mining model's result structure for serialization: a Model with its attributes and a
 * content tree of Node objects, each holding its children, descendants and distribution entries.
 * Every member is an unchecked auto-property, so any array may arrive null or empty. Model's
 * properties are virtual and can be overridden by subclasses, while Node's cannot.
 */
namespace Quaveno.Service.Shared.DataMining
{
    using Quaveno.Service.Shared.DataMining.Enums;
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class Model {
        [DataMember(Order = 1)]
        public virtual string Algorithm {
            get;
            set;
        }
        
        [DataMember(Order = 2)]
        public virtual bool AllowDrillThrough {
            get;
            set;
        }
        
        [DataMember(Order = 3)]
        public virtual Attribute[] Attributes {
            get;
            set;
        }
        
        [DataMember(Order = 4)]
        public virtual Node[] Content {
            get;
            set;
        }
        
        [DataMember(Order = 5)]
        public virtual System.DateTime Created {
            get;
            set;
        }
        
        [DataMember(Order = 6)]
        public virtual string Description {
            get;
            set;
        }
        
        [DataMember(Order = 7)]
        public virtual bool IsProcessed {
            get;
            set;
        }
        
        [DataMember(Order = 8)]
        public virtual string Name {
            get;
            set;
        }
    }

    [DataContract]
    public class Node {

        [DataMember(Order = 1)]
        public Attribute Attribute {
            get;
            set;
        }

        [DataMember(Order = 2)]
        public string Caption {
            get;
            set;
        }

        /// <summary>
        /// Nodes link downward through Children and upward only through ParentUniqueName.
        /// ParentUniqueName is a string matched against another node's UniqueName, not an object
        /// reference.
        /// </summary>
        [DataMember(Order = 3)]
        public Node[] Children {
            get;
            set;
        }

        /// <summary>
        /// The contract does not set IsReference. A node reachable through both Children and
        /// Descendants is therefore written once per occurrence, and after deserialization the two
        /// arrays hold separate copies.
        /// </summary>
        [DataMember(Order = 4)]
        public Node[] Descendants {
            get;
            set;
        }

        [DataMember(Order = 5)]
        public string Description {
            get;
            set;
        }

        [DataMember(Order = 6)]
        public Distribution[] Distribution {
            get;
            set;
        }

        [DataMember(Order = 7)]
        public double MarginalProbability {
            get;
            set;
        }

        [DataMember(Order = 8)]
        public string Name {
            get;
            set;
        }

        [DataMember(Order = 9)]
        public string NodeRule {
            get;
            set;
        }

        [DataMember(Order = 10)]
        public string ParentUniqueName {
            get;
            set;
        }

        [DataMember(Order = 11)]
        public double Probability {
            get;
            set;
        }

        [DataMember(Order = 12)]
        public string ShortCaption {
            get;
            set;
        }

        [DataMember(Order = 13)]
        public double Support {
            get;
            set;
        }

        [DataMember(Order = 14)]
        public NodeType Type {
            get;
            set;
        }

        [DataMember(Order = 15)]
        public string UniqueName {
            get;
            set;
        }
    }
}
