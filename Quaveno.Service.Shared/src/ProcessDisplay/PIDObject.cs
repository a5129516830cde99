using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// PID controller object class.
    /// </summary>
    [DataContract]
    public class PIDObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// Low limit.
        /// </summary>
        private double lowLimit;

        /// <summary>
        /// High limit.
        /// </summary>
        private double highLimit;

        /// <summary>
        /// Gets or sets low limit.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Misc", Order = 1)]
        public double LowLimit
        {
            get => lowLimit;

            set
            {
                if (lowLimit == value)
                    return;

                // Outside loading, a value not below HighLimit is dropped and the old one kept, yet the change is
                // still announced, so LowLimit < HighLimit always holds after a set.
                lowLimit = Deserializing || value < HighLimit ? value : lowLimit;
                OnPropertyChanged("LowLimit");
            }
        }

        /// <summary>
        /// Gets or sets high limit.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Misc", Order = 2)]
        public double HighLimit
        {
            get => highLimit;

            set
            {
                if (highLimit == value)
                    return;

                // Outside loading, a value not above LowLimit is dropped and the old one kept, yet the change is
                // still announced, so HighLimit > LowLimit always holds after a set.
                highLimit = Deserializing || value > LowLimit ? value : highLimit;
                OnPropertyChanged("HighLimit");
            }
        }

        /// <summary>
        ///  Constructor.
        /// </summary>
        public PIDObject()
        {
            // Order matters: with both fields at 0, LowLimit = 0 is skipped by the equality check,
            // and HighLimit = 100 passes because 100 > 0; the reverse order would still work, but
            // setting a low limit first against a zero high limit would be rejected.
            LowLimit = 0.0;
            HighLimit = 100.0;
            Height = 65;
            Width = 107;
            Data = new Faceplate();
        }

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>Object.</returns>
        public object Clone()
        {
            // The copy gets its own copy of Data and takes over the limits, set as they are, and the
            // size.
            return new PIDObject
            {
                Data = CopyOfData(),
                lowLimit = this.lowLimit,
                highLimit = this.highLimit,
                Height = Height,
                Width = Width
            };
        }
    }
}
