/*
 * Data contract for one entry of a value distribution, carrying a name, probability, support,
 * value, variance and a ValueType tag; the DataMember Order numbers fix the sequence of members in
 * serialized output.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DataMining
{
    [DataContract]
    public class Distribution
    {
        [DataMember(Order = 1)]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// These are plain auto-properties with no checks, so any double is stored as given,
        /// including negatives or NaN.
        /// </summary>
        [DataMember(Order = 2)]
        public double Probability
        {
            get;
            set;
        }

        [DataMember(Order = 3)]
        public double Support
        {
            get;
            set;
        }

        [DataMember(Order = 4)]
        public double Value
        {
            get;
            set;
        }

        [DataMember(Order = 5)]
        public ValueType ValueType
        {
            get;
            set;
        }

        [DataMember(Order = 6)]
        public double Variance
        {
            get;
            set;
        }
    }
}
