using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;


namespace Quaveno.Service.Shared.DataMining.Clustering {
    /// <summary>
    /// Data contract for one characteristic of a cluster; the DataMember Order values fix member
    /// order in serialized form, so renumbering changes the wire layout.
    /// </summary>
    [DataContractAttribute]
    public class Characteristic {
        [DataMember (Order = 1 )]
        public Attribute Attribute { get; set; }

        [DataMember (Order = 2 )]
        public Node Cluster { get; set; }

        [DataMember (Order = 3 )]
        public string Values { get; set; }

        [DataMember (Order = 4 )]
        public double Frequency { get; set; }

        [DataMember (Order = 5 )]
        public int Support { get; set; }

        /// <summary>
        /// Gets the name of the attribute.
        /// </summary>
        /// <value>
        /// The name of the attribute.
        /// </value>
        public string AttributeName {
            // Returns an empty string rather than null when no attribute is set, so callers can
            // bind or print it without a null check.
            get {
                return this.Attribute != null ? this.Attribute.Name : string.Empty;
            }
        }

        /// <summary>
        /// Gets the name of the cluster.
        /// </summary>
        /// <value>
        /// The name of the cluster.
        /// </value>
        public string ClusterName {
            // Same empty-string fallback as AttributeName when no cluster node is set.
            get {
                return Cluster != null ? Cluster.Name : string.Empty;
            }
        }
    }
}
