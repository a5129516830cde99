/*
 * Holds display settings for a block value shown as text: brush colors, font size,
 * engineering-units text with a flag for showing it, and a count of decimal places. The
 * constructor replaces the base Data with a BlockProperty whose Value is the string "NaN" and
 * keeps the base 50 by 20 size. UpdateData and Clone carry these six settings between instances
 * and leave Data and size out.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.DisplayStudio {
    [DataContract]
    public class LabelBlockPropertyObject :
        BlockPropertyObject, 
        ITransform,
        ITranslate,
        IScale, 
        IBrush, 
        ILabel,
        IClone {

        /// <summary>
        /// The base constructor has already set Data. It is replaced here, so a new label starts
        /// with Value "NaN" and empty identifiers, and the BlockProperty created by the base
        /// constructor is dropped.
        /// </summary>
        public LabelBlockPropertyObject()
        {
            BackgroundColor = "#00000000";
            ForegroundColor = "#000000";

            FontSize = 10;
            // ShowEngUnits stays false and EngUnits stays null until they are set.
            DecimalPlaces = 3;

            Data = new BlockProperty {
                Value = "NaN",
            };
        }




        private string _backgroundColor;
        [DataMember]
        [Display(GroupName = "Brush")]
        public string BackgroundColor {
            get => _backgroundColor;
            set {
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


        private int _fontSize;
        [DataMember]
        [Display(GroupName = "Text")]
        public int FontSize {
            get => _fontSize;
            set {
                if(_fontSize == value) return;
                _fontSize = value;
                OnPropertyChanged(nameof(FontSize));
            }
        }


        private bool _showEngUnits;
        [DataMember]
        [Display(GroupName = "Misc")]
        public bool ShowEngUnits {
            get => _showEngUnits;
            set {
                if(_showEngUnits == value) return;
                _showEngUnits = value;
                OnPropertyChanged(nameof(ShowEngUnits));
            }
        }


        private string _engUnits;
        [DataMember]
        [Display(GroupName = "Misc")]
        public string EngUnits {
            get => _engUnits;
            set {
                // Ordinal comparison, so null and empty text count as different values.
                if(string.Equals(_engUnits, value, System.StringComparison.Ordinal)) return;
                _engUnits = value;
                OnPropertyChanged(nameof(EngUnits));
            }
        }


        private int _decimalPlaces;
        [DataMember]
        [Display(GroupName = "Misc")]
        public int DecimalPlaces {
            get => _decimalPlaces;
            set {
                if(_decimalPlaces == value) return;
                _decimalPlaces = value;
                OnPropertyChanged(nameof(DecimalPlaces));
            }
        }


        /// <summary>
        /// Copies only from another LabelBlockPropertyObject and ignores any other type or null;
        /// Data, Width and Height stay as they are.
        /// </summary>
        public override void UpdateData(object @object)
        {
            if(@object is LabelBlockPropertyObject l)
            {
                BackgroundColor = l.BackgroundColor;
                ForegroundColor = l.ForegroundColor;
                FontSize = l.FontSize;
                ShowEngUnits = l.ShowEngUnits;
                EngUnits = l.EngUnits;
                DecimalPlaces = l.DecimalPlaces;
            }
        }

        /// <summary>
        /// The copy is built through the constructor, so it gets its own Data with Value "NaN"
        /// instead of this object's binding, and it gets the default 50 by 20 size.
        /// </summary>
        public object Clone()
        {
            return new LabelBlockPropertyObject {
                BackgroundColor = BackgroundColor,
                ForegroundColor = ForegroundColor,
                FontSize = FontSize,
                ShowEngUnits = ShowEngUnits,
                EngUnits = EngUnits,
                DecimalPlaces = DecimalPlaces,
            };
        }
    }
}
