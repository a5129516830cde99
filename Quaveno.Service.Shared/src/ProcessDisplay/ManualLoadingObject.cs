using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Windows;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Manual loading faceplate with the same limit rules as the analog input.
    /// </summary>
    [DataContract]
    public class ManualLoadingObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        public ManualLoadingObject()
        {
            //Defaults
            LowLimit = 0;
            // LowLimit 0 equals the field default and is skipped. HighLimit 100 is accepted
            // because it exceeds 0. This order keeps both defaults valid.
            HighLimit = 100;

            Height = 65;
            Width = 107;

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
                // Outside loading, a value not below HighLimit is silently dropped; with HighLimit 100, setting 100
                // keeps the old low limit.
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
                // Outside loading, a value not above LowLimit is silently dropped, and the notification is raised
                // either way.
                highLimit = Deserializing || value > LowLimit ? value : highLimit;
                OnPropertyChanged(nameof(HighLimit));
            }
        }
        

        /// <summary>
        /// Only Data is passed on; limits and the other settings return to their defaults.
        /// </summary>
        public object Clone()
           => new ManualLoadingObject { Data = Data };
    }
}
