/*
 * Holds display settings for a block bound to a BlockProperty: two brush colors, a flag for
 * showing limits, and three lower and three upper limit values, on top of the size and Data
 * supplied by BlockPropertyObject. Every setter skips equal values and otherwise raises a change
 * notification. UpdateData and Clone move only some of these settings between instances.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.DisplayStudio {
    [DataContract]
    public class BargraphBlockPropertyObject :
        BlockPropertyObject,
        ITransform,
        ITranslate,
        IScale,
        IBrush,
        IClone
    {

        /// <summary>
        /// The base constructor has already created Data and set Height 20 and Width 50. These
        /// assignments then set Width to 100 and leave Height at 20, so a new instance is 100 by
        /// 20.
        /// </summary>
        public BargraphBlockPropertyObject()
        {
            BackgroundColor = "#FFFFFF";
            ForegroundColor = "#90EE90";
            Height = 20.0;
            Width = 100.0;

            // ShowLimits starts true, while all six limit values stay at their default of 0.
            ShowLimits = true;
        }


        private string _backgroundColor;
        [DataMember]
        [Display(GroupName = "Brush")]
        public string BackgroundColor {
            get => _backgroundColor;
            set {
                // Ordinal comparison means a case-only change, such as "#ffffff" after "#FFFFFF",
                // still counts as a change and raises the event.
                if(string.Equals(_backgroundColor, value, System.StringComparison.Ordinal)) return;
                _backgroundColor = value;
                OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        private string _foregroundColor;
        [DataMember]
        [Display(GroupName = "Brush")]
        public string ForegroundColor {
            get => _foregroundColor;
            set {
                if(string.Equals(_foregroundColor, value, System.StringComparison.Ordinal)) return;
                _foregroundColor = value;
                OnPropertyChanged(nameof(ForegroundColor));
            }
        }

        private bool _showLimits;
        [DataMember]
        [Display(GroupName = "Misc")]
        public bool ShowLimits {
            get => _showLimits;
            set {
                if(_showLimits == value) return;
                _showLimits = value;
                OnPropertyChanged(nameof(ShowLimits));
            }
        }


        private double _lEU;
        [DataMember]
        [Display(GroupName = "Misc")]
        public double LEU {
            get => _lEU;
            set {
                // Limits compare with ==, so assigning double.NaN when the field already holds NaN
                // still raises a notification, because NaN never equals itself.
                if(_lEU == value) return;
                _lEU = value;
                OnPropertyChanged(nameof(LEU));
            }
        }
        private double _lSL;
        [DataMember]
        [Display(GroupName = "Misc")]
        public double LSL {
            get => _lSL;
            set {
                if(_lSL == value) return;
                _lSL = value;
                OnPropertyChanged(nameof(LSL));
            }
        }
        private double _lNL;
        [DataMember]
        [Display(GroupName = "Misc")]
        public double LNL {
            get => _lNL;
            set {
                if(_lNL == value) return;
                _lNL = value;
                OnPropertyChanged(nameof(LNL));
            }
        }


        private double _uEU;
        [DataMember]
        [Display(GroupName = "Misc")]
        public double UEU {
            get => _uEU;
            set {
                if(_uEU == value) return;
                _uEU = value;
                OnPropertyChanged(nameof(UEU));
            }
        }
        private double _uNL;
        [DataMember]
        [Display(GroupName = "Misc")]
        public double UNL {
            get => _uNL;
            set {
                if(_uNL == value) return;
                _uNL = value;
                OnPropertyChanged(nameof(UNL));
            }
        }
        private double _uSL;
        [DataMember]
        [Display(GroupName = "Misc")]
        public double USL {
            get => _uSL;
            set {
                if(_uSL == value) return;
                _uSL = value;
                OnPropertyChanged(nameof(USL));
            }
        }


        /// <summary>
        /// Copies only when the argument is another BargraphBlockPropertyObject; any other type, or
        /// null, leaves this instance untouched. LSL, LNL, UNL, USL, size and Data are not copied,
        /// and only properties whose values differ raise events.
        /// </summary>
        public override void UpdateData(object @object)
        {
            if(@object is BargraphBlockPropertyObject b)
            {
                BackgroundColor = b.BackgroundColor;
                ForegroundColor = b.ForegroundColor;
                ShowLimits = b.ShowLimits;
                LEU = b.LEU;
                UEU = b.UEU;
            }
        }

        /// <summary>
        /// The copy is built through the constructor, so it gets its own new BlockProperty and a
        /// 100 by 20 size before the listed properties overwrite the defaults. Its other four
        /// limits stay 0.
        /// </summary>
        public object Clone()
        {
            return new BargraphBlockPropertyObject {
                BackgroundColor = BackgroundColor,
                ForegroundColor = ForegroundColor,
                ShowLimits = ShowLimits,
                LEU = LEU,
                UEU = UEU,
            };
        }
    }
}
