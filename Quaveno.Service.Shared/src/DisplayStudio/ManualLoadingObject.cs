using System.Runtime.Serialization;
using Quaveno.Service.Shared.DisplayStudio;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Faceplate with an editable value range. The setters keep LowLimit below HighLimit by
    /// refusing any value that would cross the other limit.
    /// </summary>
    [DataContract()]
    public class ManualLoadingObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        private double lowLimit, highLimit;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Misc", Order = 1)]
        public double LowLimit
        {
            get { return lowLimit; }
            set
            {
                // Setting the current value again does nothing and raises no notification.
                if (lowLimit == value)
                    return;
                // Outside of restoring saved values, a value at or above HighLimit is dropped and
                // the old one kept. For example, with a range of 0..100, setting 120 leaves 0.
                lowLimit = (Deserializing || value < this.HighLimit) ? value : lowLimit;
                // This is raised even when the value was refused, so the editor shows the kept
                // value again.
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
                // Outside of restoring saved values, a value at or below LowLimit is dropped, so
                // HighLimit can never equal LowLimit.
                highLimit = (Deserializing || value > this.LowLimit) ? value : highLimit;
                this.OnPropertyChanged("HighLimit");
            }
        }

        /// <summary>
        /// Both fields start at 0. LowLimit = 0 is then a no-op, and HighLimit = 100 is accepted
        /// because 100 &gt; 0. Setting LowLimit to a positive value first would be refused, since
        /// it would not be below the HighLimit of 0.
        /// </summary>
        public ManualLoadingObject()
        {
            this.LowLimit = 0;
            this.HighLimit = 100;

            this.Height = 65;
            this.Width = 107;

            this.Data = new Faceplate();
        }

        #region Implementation of IClone

        /// <summary>
        /// Only Data is carried over. Size and limits come back as the constructor defaults.
        /// </summary>
        public object Clone()
        {
            return new ManualLoadingObject() { Data = this.Data };
        }
        #endregion
    }
}
