using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;


namespace Quaveno.Service.Shared.DataMining.Clustering {
    /// <summary>
    /// Per-cluster statistics for one attribute; DataMember Order fixes serialized member order.
    /// </summary>
    [DataContractAttribute]
    public class Profile {
        [DataMember (Order = 1 )]
        public Attribute Attribute { get; set; }

        [DataMember (Order = 2 )]
        public Node Cluster { get; set; }

        [DataMember (Order = 3 )]
        public double Mean { get; set; }

        [DataMember (Order = 4 )]
        public double Variance { get; set; }

        [DataMember (Order = 5 )]
        public double Support { get; set; }

        [DataMember (Order = 6 )]
        public double SupportMissing { get; set; }

        [DataMember (Order = 7 )]
        public double Min { get; set; }

        [DataMember (Order = 8 )]
        public double Max { get; set; }


        /// <summary>
        /// Gets the name of the attribute.
        /// </summary>
        /// <value>
        /// The name of the attribute.
        /// </value>
        public string AttributeName {
            // Empty string, not null, when no attribute is set.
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
            // Empty string, not null, when no cluster node is set.
            get {
                return Cluster != null ? Cluster.Name : string.Empty;
            }
        }

        /// <summary>
        /// Gets the standard deviation.
        /// </summary>
        /// <value>
        /// The standard deviation.
        /// </value>
        public double StdDev {
            // Square root of Variance, e.g. variance 4 gives 2; a negative variance yields NaN,
            // which then spreads to both band bounds below.
            get {
                return Math.Sqrt (Variance);
            }
        }

        /// <summary>
        /// Gets the standard deviation of the mean plus.
        /// </summary>
        /// <value>
        /// The standard deviation of the mean plus.
        /// </value>
        public double MeanPlusStdDev {
            // Upper edge of a one-deviation band, e.g. mean 10 and variance 4 give 12.
            get {
                return (Mean + StdDev);
            }
        }

        /// <summary>
        /// Gets the standard deviation of the mean minus.
        /// </summary>
        /// <value>
        /// The standard deviation of the mean minus.
        /// </value>
        public double MeanMinusStdDev {
            // Lower edge of the same band, e.g. mean 10 and variance 4 give 8.
            get {
                return (Mean - StdDev);
            }
        }
    }
}
