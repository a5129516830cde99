using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Analog input panel with a display range. Default size is 107 by 65 and the default range is
    /// 0 to 100.
    /// </summary>
    [DataContract]
    public class AnalogInObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        double lowLimit;

        [DataMember]
        [Display(GroupName = "Misc", Order = 1)]
        public double LowLimit
        {
            get => lowLimit;

            set
            {
                if (lowLimit == value) return;
                // Outside loading, a low limit not below HighLimit is dropped and the old value kept. With 0..100,
                // setting 150 leaves 0, though LowLimit is still notified.
                lowLimit = Deserializing || value < HighLimit ? value : lowLimit;

                this.OnPropertyChanged("LowLimit");
            }
        }

        double highLimit;

        [DataMember]
        [Display(GroupName = "Misc", Order = 2)]
        public double HighLimit
        {
            get => highLimit;

            set
            {
                if (highLimit == value) return;
                // Outside loading, same rule in reverse: with 0..100, setting HighLimit to -5 keeps 100. To move
                // the range upward, raise HighLimit before LowLimit.
                highLimit = Deserializing || value > LowLimit ? value : highLimit;

                this.OnPropertyChanged("HighLimit");
            }
        }

        public AnalogInObject() : base()
        {
            // Order matters. With both limits at 0, LowLimit = 0 is a no-op, and HighLimit = 100
            // then passes because 100 > 0.
            LowLimit = 0;
            HighLimit = 100;
            this.Height = 65;
            this.Width = 107;
            // Data is assigned after the size is set, so the earlier data-change notifications
            // fire before a Faceplate is attached.
            Data = new Faceplate() { };
        }

        /// <summary>
        /// The clone gets its own copy of Data and takes over the limits, set as they are, and the
        /// size. Visibility and releases come from the constructor defaults.
        /// </summary>
        public object Clone() => new AnalogInObject() { Data = CopyOfData(),
            lowLimit = this.lowLimit, highLimit = this.highLimit, Height = this.Height, Width = this.Width };
    }
}
