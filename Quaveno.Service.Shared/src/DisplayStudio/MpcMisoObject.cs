using System.Runtime.Serialization;
using Quaveno.Service.Shared.DisplayStudio;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Faceplate with an editable value range. The setters refuse any value that would put LowLimit
    /// at or above HighLimit.
    /// </summary>
    [DataContract()]
    public class MpcMisoObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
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
                // Outside loading, a refused value keeps the old one. For example, with a range of 0..100, setting
                // 100 leaves 0.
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
                // Outside loading, a refused value keeps the old one. For example, with a range of 0..100, setting
                // 0 or -5 leaves 100.
                highLimit = (Deserializing || value > this.LowLimit) ? value : highLimit;
                this.OnPropertyChanged("HighLimit");
            }
        }

        /// <summary>
        /// Both fields start at 0, so LowLimit = 0 changes nothing. HighLimit = 100 is accepted
        /// because it is greater than 0.
        /// </summary>
        public MpcMisoObject()
        {
            this.LowLimit = 0;
            this.HighLimit = 100;

            this.Height = 65;
            this.Width = 107;

            this.Data = new Faceplate();
        }

        #region Implementation of IClone

        /// <summary>
        /// Only Data is carried over. Limits and size are reset to the defaults.
        /// </summary>
        public object Clone()
        {
            return new MpcMisoObject() { Data = this.Data };
        }
        #endregion
    }
}
