using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Analog input faceplate with a display range limited by LowLimit and HighLimit.
    /// </summary>
    [DataContract]
    public class AnalogInObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        public AnalogInObject()
        {
            //Defaults
            LowLimit = 0;
            // LowLimit 0 matches the field default and is skipped. HighLimit 100 passes because it
            // is above 0. Any other starting low value would be rejected while HighLimit is still
            // 0.
            HighLimit = 100;

            Height = 65;
            Width = 107;

            // Set last, but before anything reads Name or the address keys, since those go through
            // Data.
            Data = new Faceplate();
        }


        private double lowLimit;
        [Display(GroupName = "Misc", Order = 1)]
        [DataMember]
        public double LowLimit
        {
            get => lowLimit;
            set
            {
                if (lowLimit == value) return;
                // Outside loading, a low limit not below HighLimit is ignored and the old value kept. With
                // HighLimit 100, setting 150 leaves LowLimit at 0, but the change is still
                // announced.
                lowLimit = Deserializing || value < HighLimit ? value : lowLimit;
                OnPropertyChanged(nameof(LowLimit));
            }
        }

        private double highLimit;
        [Display(GroupName = "Misc", Order = 2)]
        [DataMember]
        public double HighLimit
        {
            get => highLimit;
            set
            {
                if (highLimit == value) return;
                // Outside loading, a high limit not above LowLimit is ignored. With LowLimit 0, setting -5 leaves
                // HighLimit unchanged.
                highLimit = Deserializing || value > LowLimit ? value : highLimit;
                OnPropertyChanged(nameof(HighLimit));
            }
        }

        /// <summary>
        /// The copy gets its own copy of Data and takes over the limits, set as they are, and the
        /// size; releases and visibility are not copied.
        /// </summary>
        public object Clone()
            => new AnalogInObject {Data = CopyOfData(), lowLimit = lowLimit, highLimit = highLimit, Height = Height, Width = Width };
    }
}
