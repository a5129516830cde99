/*
 * Holds the editable, serialisable display settings of a bar-graph block: two colour strings, a
 * ShowLimits flag and six double values, grouped for a property editor by their Display
 * attributes. Every setter compares with the stored value first and raises a change notification
 * only on a real change. UpdateData copies a subset of these settings from another instance of the
 * same type. Clone builds a new instance carrying that same subset and leaves the rest at
 * constructor or default values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class BargraphBlockPropertyObject : BlockPropertyObject, ITransform, ITranslate, IScale, IBrush, IClone
    {
        private string backgroundColor;
        private string foregroundColor;
        private bool showLimits;
        private double lEU;
        private double lSL;
        private double lNL;
        private double uEU;
        private double uNL;
        private double uSL;

        /// <summary>
        /// Defaults go through the setters, so each one raises a notification. Height and Width
        /// belong to the base type and are set here to 20 by 100. The six double fields are not set
        /// and start at 0.
        /// </summary>
        public BargraphBlockPropertyObject()
        {
            BackgroundColor = "#FFFFFF";
            ForegroundColor = "#90EE90";
            Height = 20;
            Width = 100;
            ShowLimits = true;
        }

        #region Public Members

        [DataMember]
        [Display(GroupName = "Brush")]
        public string BackgroundColor
        {
            get => backgroundColor;

            set
            {
                // Ordinal comparison means a change of letter case alone, such as "#ffffff" to
                // "#FFFFFF", still counts as a change and raises the event; null to null does not.
                if (string.Equals(backgroundColor, value, StringComparison.Ordinal)) return;

                backgroundColor = value;
                OnPropertyChanged("BackgroundColor");
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string ForegroundColor
        {
            get => foregroundColor;

            set
            {
                if (string.Equals(foregroundColor, value, StringComparison.Ordinal)) return;

                foregroundColor = value;
                OnPropertyChanged("ForegroundColor");
            }
        }

        [DataMember]
        [Display(GroupName = "Misc")]
        public bool ShowLimits
        {
            get => showLimits;

            set
            {
                if (showLimits == value) return;

                showLimits = value;
                OnPropertyChanged("ShowLimits");
            }
        }

        [DataMember]
        [Display(GroupName = "Misc")]
        public double LEU
        {
            get => lEU;

            set
            {
                // Plain == on doubles: NaN never equals itself, so assigning NaN raises the event
                // every time, while 0.0 and -0.0 compare equal and raise none.
                if (lEU == value) return;

                lEU = value;
                OnPropertyChanged("LEU");
            }
        }

        [DataMember]
        [Display(GroupName = "Misc")]
        public double LSL
        {
            get => lSL;

            set
            {
                if (lSL == value) return;

                lSL = value;
                OnPropertyChanged("LSL");
            }
        }

        [DataMember]
        [Display(GroupName = "Misc")]
        public double LNL
        {
            get => lNL;

            set
            {
                if (lNL == value) return;

                lNL = value;
                OnPropertyChanged("LNL");
            }
        }

        [DataMember]
        [Display(GroupName = "Misc")]
        public double UEU
        {
            get => uEU;

            set
            {
                if (uEU == value) return;

                uEU = value;
                OnPropertyChanged("UEU");
            }
        }

        [DataMember]
        [Display(GroupName = "Misc")]
        public double UNL
        {
            get => uNL;

            set
            {
                if (uNL == value) return;

                uNL = value;
                OnPropertyChanged("UNL");
            }
        }

        [DataMember]
        [Display(GroupName = "Misc")]
        public double USL
        {
            get => uSL;

            set
            {
                if (uSL == value) return;

                uSL = value;
                OnPropertyChanged("USL");
            }
        }

        #endregion

        /// <summary>
        /// Does nothing unless the argument is a BargraphBlockPropertyObject. Only the two colours,
        /// ShowLimits, LEU and UEU are copied; LSL, LNL, UNL, USL, Height and Width keep this
        /// instance's values.
        /// </summary>
        public override void UpdateData(object Object)
        {
            var newObj = Object as BargraphBlockPropertyObject;

            if (newObj != null)
            {
                BackgroundColor = newObj.BackgroundColor;
                ForegroundColor = newObj.ForegroundColor;
                ShowLimits = newObj.ShowLimits;
                LEU = newObj.LEU;
                UEU = newObj.UEU;
            }
        }

        /// <summary>
        /// The copy starts from the constructor defaults (20 high, 100 wide, doubles at 0) and then
        /// receives the same five values UpdateData copies, so LSL, LNL, UNL and USL are 0 in the
        /// copy whatever they are here.
        /// </summary>
        public object Clone()
        {
            return new BargraphBlockPropertyObject
            {
                BackgroundColor = this.BackgroundColor,
                ForegroundColor = this.ForegroundColor,
                ShowLimits = this.ShowLimits,
                LEU = this.LEU,
                UEU = this.UEU
            };
        }
    }
}
