using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class MpcMisoObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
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

                // Outside loading, rejects any value not strictly below HighLimit but still raises the
                // notification, keeping LowLimit < HighLimit.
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

                // Outside loading, rejects any value not strictly above LowLimit but still raises the notification,
                // keeping HighLimit > LowLimit.
                highLimit = Deserializing || value > LowLimit ? value : highLimit;
                OnPropertyChanged("HighLimit");
            }
        }

        /// <summary>
        ///  Constructor.
        /// </summary>
        public MpcMisoObject()
        {
            // LowLimit = 0 matches the field default, so only HighLimit = 100 changes state; it is
            // accepted because 100 > 0.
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
            // The copy shares Data; limits and size come from the constructor, not the source.
            return new MpcMisoObject
            {
                Data = Data
            };
        }
    }
}
