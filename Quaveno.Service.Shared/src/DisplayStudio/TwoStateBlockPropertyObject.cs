/*
 * Property object for a block that shows one of two states: it keeps configured colours for the
 * true and false states and derives the colours actually drawn from the bound data value. The
 * constructor seeds grey background and foreground, white false text, black true text, red and
 * green state colours, a 100 by 50 size and font size 10. On each non-null data change,
 * OnDataValueChanged refills empty colours with those defaults, parses the value as a boolean to
 * pick the foreground, then picks the description text colour from the foreground. UpdateData
 * copies only colours, while Clone also copies text, font size and size.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Property object, used to bind UI TwoStateBlockControl
    /// Definition of Two State property object, we need a new property object since Forground and Background
    /// colour coding need to be derived from the TwoStateBlock color codes depending upon true and false coding
    /// </summary>
    [DataContract]
    public class TwoStateBlockPropertyObject : BlockPropertyObject, ITransform, ITranslate, IScale, IBrush, IClone
    {
        #region Variables

        private string _backgroundColor;

        /// <summary>
        /// Derived rather than edited: every non-null data change overwrites it with ColorTrue,
        /// ColorFalse or BackgroundColor.
        /// </summary>
        private string _foregroundColor;

        /// <summary>
        /// Derived from ForegroundColor: it takes TextColorFalse when the foreground equals
        /// ColorFalse and TextColorTrue otherwise.
        /// </summary>
        private string _foregroundDescriptionColor;

        private string _textColorFalse;

        private string _textColorTrue;

        private string _colorFalse;

        private string _colorTrue;

        private string _description;

        private int _fontSize;

        #endregion

        [DataMember]
        [Display(GroupName = "Brush")]
        public string BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                if (string.Equals(_backgroundColor, value, StringComparison.Ordinal)) return;
                _backgroundColor = value;
                OnPropertyChanged("BackgroundColor");
            }
        }

        /// <summary>
        /// Kept out of generated fields; any value set here lasts only until the next non-null data
        /// value replaces it.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public string ForegroundColor
        {
            get => _foregroundColor;
            set
            {
                if (string.Equals(_foregroundColor, value, StringComparison.Ordinal)) return;
                _foregroundColor = value;
                OnPropertyChanged("ForegroundColor");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public string ForegroundDescriptionColor
        {
            get => _foregroundDescriptionColor;
            set
            {
                if (string.Equals(_foregroundDescriptionColor, value, StringComparison.Ordinal)) return;
                _foregroundDescriptionColor = value;
                OnPropertyChanged("ForegroundDescriptionColor");
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string TextColorFalse
        {
            get => _textColorFalse;
            set
            {
                if (string.Equals(_textColorFalse, value, StringComparison.Ordinal)) return;
                _textColorFalse = value;
                OnPropertyChanged("TextColorFalse");
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string TextColorTrue
        {
            get => _textColorTrue;
            set
            {
                if (string.Equals(_textColorTrue, value, StringComparison.Ordinal)) return;
                _textColorTrue = value;
                OnPropertyChanged("TextColorTrue");
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string ColorFalse
        {
            get => _colorFalse;
            set
            {
                if (string.Equals(_colorFalse, value, StringComparison.Ordinal)) return;
                _colorFalse = value;
                OnPropertyChanged("ColorFalse");
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string ColorTrue
        {
            get => _colorTrue;
            set
            {
                if (string.Equals(_colorTrue, value, StringComparison.Ordinal)) return;
                _colorTrue = value;
                OnPropertyChanged("ColorTrue");
            }
        }

        [DataMember]
        [Display(GroupName = "Text")]
        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        [DataMember]
        [Display(GroupName = "Text")]
        public int FontSize
        {
            get => _fontSize;
            set
            {
                if (_fontSize == value) return;
                _fontSize = value;
                OnPropertyChanged("FontSize");
            }
        }

        /// <summary>
        /// Initialize default values
        /// </summary>
        public TwoStateBlockPropertyObject()
        {
            BackgroundColor = "#777777";
            ForegroundColor = "#777777";
            TextColorFalse = "#FFFFFF";
            TextColorTrue = "#000000";
            // Copies the current string, so the description starts white like the false text;
            // later edits to TextColorFalse reach it only through OnDataValueChanged.
            ForegroundDescriptionColor = TextColorFalse;
            FontSize = 10;
            Height = 50;
            Width = 100;
            ColorFalse = "#FF0000"; // Red
            ColorTrue = "#00FF00"; // Green
        }

        protected override void OnDataValueChanged()
        {
            // The base handling runs first; when Data or its value is null the method returns
            // before touching any colour, so the last derived colours remain.
            base.OnDataValueChanged();
            if (Data?.Value == null)
            {
                return;
            }

            // all values in UI should not be null.
            BackgroundColor = string.IsNullOrEmpty(BackgroundColor) ? "#777777" : BackgroundColor;
            // IsNullOrEmpty also catches "", so an empty colour is reset to its default just like
            // a null one.
            ForegroundColor = string.IsNullOrEmpty(ForegroundColor) ? "#777777" : ForegroundColor;
            TextColorFalse = string.IsNullOrEmpty(TextColorFalse) ? "#FFFFFF" : TextColorFalse;
            TextColorTrue = string.IsNullOrEmpty(TextColorTrue) ? "#000000" : TextColorTrue;
            ColorFalse = string.IsNullOrEmpty(ColorFalse) ? "#FF0000" : ColorFalse;
            ColorTrue = string.IsNullOrEmpty(ColorTrue) ? "#00FF00" : ColorTrue;

            // Convert.ToString turns a bool true into "True", and bool.TryParse accepts "true" or
            // "false" in any letter case; values such as "1" or "on" fail and fall to the else
            // branch.
            if (Data != null && bool.TryParse(Convert.ToString(Data.Value), out var dataValue))
            {
                ForegroundColor = dataValue ? ColorTrue : ColorFalse;
            }
            else
            {
                // With no parsable state the block is filled with its background colour, e.g.
                // "#777777" by default, so it shows neither state colour.
                ForegroundColor = BackgroundColor;
            }

            // The choice compares colour strings, not the parsed state: with no parsable value and
            // a BackgroundColor equal to ColorFalse, the description still gets TextColorFalse.
            ForegroundDescriptionColor = ForegroundColor == ColorFalse ? TextColorFalse : TextColorTrue;
        }

        /// <summary>
        /// Copies colours only, each through its setter, so only colours that differ raise changes;
        /// Description, FontSize and size stay, and the copied ForegroundColor lasts until the next
        /// data change.
        /// </summary>
        public override void UpdateData(object @object)
        {
            if (@object is TwoStateBlockPropertyObject vO)
            {
                BackgroundColor = vO.BackgroundColor;
                ForegroundColor = vO.ForegroundColor;
                ColorFalse = vO.ColorFalse;
                ColorTrue = vO.ColorTrue;
                TextColorFalse = vO.TextColorFalse;
                TextColorTrue = vO.TextColorTrue;
                ForegroundDescriptionColor = vO.ForegroundDescriptionColor;
            }
        }

        /// <inheritdoc />
        public object Clone()
        {
            // The clone copies colours, Description, FontSize, Height and Width; no data binding
            // is copied.
            return new TwoStateBlockPropertyObject()
            {
                Description = Description,
                FontSize = FontSize,
                Height = Height,
                Width = Width,
                BackgroundColor = BackgroundColor,
                ForegroundColor = ForegroundColor,
                ColorFalse = ColorFalse,
                ColorTrue = ColorTrue,
                TextColorFalse = TextColorFalse,
                TextColorTrue = TextColorTrue,
                ForegroundDescriptionColor = ForegroundDescriptionColor
            };
        }
    }
}
