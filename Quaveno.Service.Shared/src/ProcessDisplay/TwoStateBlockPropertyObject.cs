/*
 * Describes a two-state block element whose colours follow a boolean reading of its bound value.
 * The constructor and OnDataValueChanged both fill in default colours. OnDataValueChanged then
 * takes ForegroundColor from ColorTrue or ColorFalse, or from BackgroundColor when the value is
 * not a boolean, and derives ForegroundDescriptionColor from that choice. ForegroundColor and
 * ForegroundDescriptionColor are hidden from generated editor fields and set by that method. Both
 * are still serialised and copied by UpdateData and Clone.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using System;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class TwoStateBlockPropertyObject : BlockPropertyObject, ITransform, ITranslate, IScale, IBrush, IClone
    {
        private string backgroundColor;
        private string foregroundColor;
        private string textColorFalse;
        private string textColorTrue;
        private string colorFalse;
        private string colorTrue;
        private string description;
        private string foregroundDescriptionColor;
        private int fontSize;

        /// <summary>
        /// TextColorFalse must be set before ForegroundDescriptionColor, which copies it, so the
        /// description text starts as "#FFFFFF"; swapping the two lines would leave it null.
        /// </summary>
        public TwoStateBlockPropertyObject()
        {
            BackgroundColor = "#777777";
            ForegroundColor = "#777777";
            TextColorFalse = "#FFFFFF";
            TextColorTrue = "#000000";
            ForegroundDescriptionColor = TextColorFalse;
            FontSize = 10;
            Height = 50;
            Width = 100;
            ColorFalse = "#FF0000";
            ColorTrue = "#00FF00";
        }

        #region Public Members

        [DataMember]
        [Display(GroupName = "Brush")]
        public string BackgroundColor
        {
            get => backgroundColor;

            set
            {
                if (string.Equals(backgroundColor, value, StringComparison.Ordinal)) return;

                backgroundColor = value;
                OnPropertyChanged("BackgroundColor");
            }
        }

        [DataMember]
		[Display(AutoGenerateField = false)]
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
        [Display(AutoGenerateField = false)]
        public string ForegroundDescriptionColor
        {
            get => foregroundDescriptionColor;

            set
            {
                if (string.Equals(foregroundDescriptionColor, value, StringComparison.Ordinal)) return;

                foregroundDescriptionColor = value;
                OnPropertyChanged("ForegroundDescriptionColor");
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string TextColorFalse
        {
            get => textColorFalse;

            set
            {
                if (string.Equals(textColorFalse, value, StringComparison.Ordinal)) return;

                textColorFalse = value;
                OnPropertyChanged("TextColorFalse");
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string TextColorTrue
        {
            get => textColorTrue;

            set
            {
                if (string.Equals(textColorTrue, value, StringComparison.Ordinal)) return;

                textColorTrue = value;
                OnPropertyChanged("TextColorTrue");
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string ColorFalse
        {
            get => colorFalse;
            
            set
            {
                if (string.Equals(colorFalse, value, StringComparison.Ordinal)) return;

                colorFalse = value;
                OnPropertyChanged("ColorFalse");
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string ColorTrue
        {
            get => colorTrue;
            
            set
            {
                if (string.Equals(colorTrue, value, StringComparison.Ordinal)) return;

                colorTrue = value;
                OnPropertyChanged("ColorTrue");
            }
        }

        [DataMember]
        [Display(GroupName = "Text")]
        public string Description
        {
            get => description;
            
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                
                description = value;
                OnPropertyChanged("Description");
            }
        }

        [DataMember]
        [Display(GroupName = "Text")]
        public int FontSize
        {
            get => fontSize;
            
            set
            {
                if (fontSize == value) return;
                
                fontSize = value;
                OnPropertyChanged("FontSize");
            }
        }

        #endregion

        protected override void OnDataValueChanged()
        {
            base.OnDataValueChanged();

            // The early return leaves every colour untouched when there is no Data or its Value is
            // null, so the last computed colours stay in place.
            if (Data?.Value == null)
                return;

            // Null or empty colours are restored to the constructor defaults before use, so an
            // instance with blanks still yields a colour. Reassigning an unchanged value raises no
            // event.
            BackgroundColor = string.IsNullOrEmpty(BackgroundColor) ? "#777777" : BackgroundColor;
            ForegroundColor = string.IsNullOrEmpty(ForegroundColor) ? "#777777" : ForegroundColor;
            TextColorFalse = string.IsNullOrEmpty(TextColorFalse) ? "#FFFFFF" : TextColorFalse;
            TextColorTrue = string.IsNullOrEmpty(TextColorTrue) ? "#000000" : TextColorTrue;
            ColorFalse = string.IsNullOrEmpty(ColorFalse) ? "#FF0000" : ColorFalse;
            ColorTrue = string.IsNullOrEmpty(ColorTrue) ? "#00FF00" : ColorTrue;

            var value = false;

            // Data.Value is turned into text and parsed with bool.TryParse, which accepts "True"
            // or "false" in any case with surrounding whitespace but rejects "1" or "0". An
            // unparsed value takes the background colour. Example: "true" gives ColorTrue,
            // "#00FF00" by default.
            if (Data != null && bool.TryParse(Convert.ToString(Data.Value), out value))
                ForegroundColor = value ? ColorTrue : ColorFalse;
            else
                ForegroundColor = BackgroundColor;

            // The choice compares colour strings, not the parsed value. With defaults, true gives
            // "#00FF00", which differs from ColorFalse, so the result is TextColorTrue "#000000".
            // An unparsed value gives BackgroundColor and so TextColorTrue, unless BackgroundColor
            // equals ColorFalse. If ColorTrue equals ColorFalse, a true value also gets
            // TextColorFalse.
            ForegroundDescriptionColor = ForegroundColor == ColorFalse ? TextColorFalse : TextColorTrue;
        }

        /// <summary>
        /// Does nothing unless the argument is a TwoStateBlockPropertyObject, and copies only the
        /// colour properties; Description, FontSize, Height and Width keep this instance's values.
        /// </summary>
        public override void UpdateData(object Object)
        {
            var newObj = Object as TwoStateBlockPropertyObject;

            if (newObj != null)
            {
                BackgroundColor = newObj.BackgroundColor;
                ForegroundColor = newObj.ForegroundColor;
                ColorFalse = newObj.ColorFalse;
                ColorTrue = newObj.ColorTrue;
                TextColorFalse = newObj.TextColorFalse;
                TextColorTrue = newObj.TextColorTrue;
                ForegroundDescriptionColor = newObj.ForegroundDescriptionColor;
            }
        }

        /// <summary>
        /// The copy takes the colours, Description, FontSize, Height and Width.
        /// </summary>
        public object Clone()
        {
            // The initializer runs after the constructor, so it replaces every default the
            // constructor set, including the copied TextColorFalse in ForegroundDescriptionColor,
            // with this instance's value. The copy's colours stay as given until its own
            // OnDataValueChanged runs.
            return new TwoStateBlockPropertyObject
            {
                Description = this.Description,
                FontSize = this.FontSize,
                Height = this.Height,
                Width = this.Width,
                BackgroundColor = this.BackgroundColor,
                ForegroundColor = this.ForegroundColor,
                ColorFalse = this.ColorFalse,
                ColorTrue = this.ColorTrue,
                TextColorFalse = this.TextColorFalse,
                TextColorTrue = this.TextColorTrue,
                ForegroundDescriptionColor = this.ForegroundDescriptionColor
            };
        }
    }
}
