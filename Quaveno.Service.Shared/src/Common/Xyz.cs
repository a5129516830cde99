using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Data serie with X, Y and Z data array
    /// </summary>
    /// <typeparam name="TX"></typeparam>
    /// <typeparam name="TY"></typeparam>
    /// <typeparam name="TZ"></typeparam>
    [DataContract]
    public class Xyz<TX, TY, TZ>
    {
        /// <summary>
        /// X data array
        /// </summary>
        [DataMember(Order = 1)]
        public virtual TX X { get; set; }

        /// <summary>
        /// Y data array
        /// </summary>
        [DataMember(Order = 2)]
        public virtual TY Y { get; set; }

        /// <summary>
        /// Z data array
        /// </summary>
        [DataMember(Order = 3)]
        public virtual TZ Z { get; set; }
    }
}
