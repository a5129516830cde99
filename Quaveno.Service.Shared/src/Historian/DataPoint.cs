/*
 * Defines two serializable data-point shapes: a generic X/Y pair that can copy itself into an Xy
 * with the same type arguments, and a flat record of one tag's value at a timestamp with four
 * limit values. DataPoint gives no member order, so its members follow the data contract
 * serializer's default alphabetical order. DataPointWithLimits fixes orders 1 to 7 to match the
 * declared sequence.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Historian
{
    [DataContract]
    public class DataPoint<TX, TY> 
    {
        #region X

        [DataMember]
        public TX X { get; set; }

        #endregion X

        #region Y

        [DataMember]
        public TY Y { get; set; }

        #endregion Y

        /// <summary>
        /// Builds a new Xy and copies both members into it. When TX or TY is a reference type, the
        /// Xy and this point share the same objects, so a change made through one is seen through
        /// the other.
        /// </summary>
        public Xy<TX, TY> ToXy()
        {
            return new Xy<TX, TY>
            {
                X = X,
                Y = Y
            };
        }
    }

    [DataContract]
    public class DataPointWithLimits
    {
        #region Id Tag

        [DataMember(Order = 1)]
        public int IdTag { get; set; }

        #endregion Id Tag

        #region Timestamp

        [DataMember(Order = 2)]
        public System.DateTime Timestamp { get; set; }

        #endregion Timestamp

        #region Value

        [DataMember(Order = 3)]
        public double Value { get; set; }

        #endregion Value

        #region LowerSpecificationLimit

        /// <summary>
        /// Nothing in this class checks the four limits against Value or against one another;
        /// whoever fills them keeps any ordering between them.
        /// </summary>
        [DataMember(Order = 4)]
        public double LowerSpecificationLimit { get; set; }

        #endregion LowerSpecificationLimit

        #region LowerNormalLimit

        [DataMember(Order = 5)]
        public double LowerNormalLimit { get; set; }

        #endregion LowerNormalLimit

        #region UpperNormalLimit

        [DataMember(Order = 6)]
        public double UpperNormalLimit { get; set; }

        #endregion UpperNormalLimit

        #region UpperSpecificationLimit

        [DataMember(Order = 7)]
        public double UpperSpecificationLimit { get; set; }

        #endregion UpperSpecificationLimit
    }
}
