/*
 * Data-contract record scoring how one attribute separates two clusters by name. It exposes a
 * display string joining the pair of clusters.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.DataMining.Clustering {
    /// <summary>
    /// Describes the discrimination between two clusters.
    /// </summary>
    [DataContractAttribute]
    public class Discrimination {
        /// <summary>
        /// The DataMember Order values fix the serialized member sequence as 1 to 5.
        /// </summary>
        [DataMember (Order = 1 )]
        public string Attribute { get; set; }

        [DataMember (Order = 2 )]
        public string Cluster1 { get; set; }

        [DataMember (Order = 3 )]
        public string Cluster2 { get; set; }

        [DataMember (Order = 4 )]
        public string Values { get; set; }

        [DataMember (Order = 5 )]
        public double Score { get; set; }

        /// <summary>
        /// Gets the compared clusters.
        /// </summary>
        public string ComparedClusters {
            // Cluster1 "A" and Cluster2 "B" give "A - B". A null cluster name is formatted as
            // empty, so a null Cluster2 gives "A - ".
            get { return string.Format ("{0} - {1}", Cluster1, Cluster2); }
        }
    }
}
