/*
 * Defines generic serializable point types: Xy pairs one X with one Y, and Xyy pairs one X with
 * two Y values of the same type. Both format their values in ToString for display and logging.
 */
namespace Quaveno.Service.Shared.Common
{
    using System.Runtime.Serialization;

    [DataContract]
    public class Xy<TX, TY>
    {
        [DataMember(Order = 1)]
        public virtual TX X { get; set; }

        [DataMember(Order = 2)]
        public virtual TY Y { get; set; }

        /// <summary>
        /// X = 1 and Y = 2.5 give "X=1 Y=2.5". Interpolation uses the current culture, so the
        /// decimal separator can differ between machines.
        /// </summary>
        public override string ToString() => $"X={X} Y={Y}";
    }

    [DataContract]
    public class Xyy<TX, TY>
    {
        [DataMember(Order = 1)]
        public virtual TX X { get; set; }

        [DataMember(Order = 2)]
        public virtual TY Y1 { get; set; }

        [DataMember(Order = 3)]
        public virtual TY Y2 { get; set; }

        public override string ToString() => $"X={X} Y1={Y1} Y2={Y2}";
    }
}
