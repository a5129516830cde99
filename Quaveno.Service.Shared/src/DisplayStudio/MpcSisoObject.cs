using System.Runtime.Serialization;
using Quaveno.Service.Shared.DisplayStudio;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Faceplate with an editable value range. The setters refuse any value that would put LowLimit
    /// at or above HighLimit.
    /// </summary>
    [DataContract()]
    public class MpcSisoObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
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
                // Outside loading, a refused value keeps the old one. The notification still fires so the editor
                // shows the kept value.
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
                // Outside loading, a value at or below LowLimit is refused, so the range always stays non-empty.
                highLimit = (Deserializing || value > this.LowLimit) ? value : highLimit;
                this.OnPropertyChanged("HighLimit");
            }
        }

        /// <summary>
        /// HighLimit must be above 0 before LowLimit can take a positive value. Setting LowLimit =
        /// 0 first is a no-op because the field already holds 0.
        /// </summary>
        public MpcSisoObject()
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
            return new MpcSisoObject() { Data = this.Data };
        }
        #endregion
    }
}
