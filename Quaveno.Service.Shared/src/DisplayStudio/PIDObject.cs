using System.Runtime.Serialization;
using Quaveno.Service.Shared.DisplayStudio;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Faceplate with an editable value range. The setters keep LowLimit strictly below HighLimit.
    /// </summary>
    [DataContract()]
    public class PIDObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        private double lowLimit, highLimit;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Misc", Order = 1)]
        public double LowLimit
        {
            get { return lowLimit; }
            set
            {
                if (lowLimit == value)
                    return;
                // Outside loading, a value at or above HighLimit is refused and the old one kept. The notification
                // still fires so the editor reverts its display.
                lowLimit = (Deserializing || value < this.HighLimit) ? value : lowLimit;
                this.OnPropertyChanged("LowLimit");
            }
        }

        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Misc", Order = 2)]
        public double HighLimit
        {
            get { return highLimit; }
            set
            {
                if (highLimit == value)
                    return;
                // Outside loading, a value at or below LowLimit is refused, so the range can never collapse to a
                // single value.
                highLimit = (Deserializing || value > this.LowLimit) ? value : highLimit;
                this.OnPropertyChanged("HighLimit");
            }
        }

        /// <summary>
        /// HighLimit must be raised from 0 before any positive LowLimit would be accepted. The
        /// order here relies on LowLimit = 0 being a no-op.
        /// </summary>
        public PIDObject()
        {
            this.LowLimit = 0;
            this.HighLimit = 100;

            this.Height = 65;
            this.Width = 107;

            this.Data = new Faceplate();
        }

        #region Implementation of IClone

        /// <summary>
        /// The limits, set as they are, and the size are copied, and the copy gets its own copy of
        /// Data.
        /// </summary>
        public object Clone()
        {
            return new PIDObject() { Data = CopyOfData(),
                lowLimit = this.lowLimit, highLimit = this.highLimit, Height = this.Height, Width = this.Width };
        }
        #endregion
    }
}
