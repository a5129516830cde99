using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class MpcSisoObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// Valve low limit.
        /// </summary>
        private double lowLimit;

        /// <summary>
        /// Valve high limit.
        /// </summary>
        private double highLimit;

        /// <summary>
        /// Gets or sets valve low limit.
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

                // Outside loading, rejects any value not strictly below HighLimit but still notifies, so LowLimit <
                // HighLimit is kept.
                lowLimit = Deserializing || value < HighLimit ? value : lowLimit;
                OnPropertyChanged("LowLimit");
            }
        }

        /// <summary>
        /// Gets or sets valve high limit.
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

                // Outside loading, rejects any value not strictly above LowLimit but still notifies, so HighLimit >
                // LowLimit is kept.
                highLimit = Deserializing || value > LowLimit ? value : highLimit;
                OnPropertyChanged("HighLimit");
            }
        }

        /// <summary>
        ///  Constructor.
        /// </summary>
        public MpcSisoObject()
        {
            // Only HighLimit = 100 changes state here, accepted because it is above the low limit
            // of 0.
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
            // The copy shares Data; limits and size are reset to the defaults.
            return new MpcSisoObject
            {
                Data = Data
            };
        }
    }
}
