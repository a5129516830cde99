/*
 * Models a button faceplate element that works as either a toggle or a push button, with persisted
 * type, size, font and text and a set of values derived from them. Each setter ignores an
 * unchanged value, clamps out-of-range input, then raises change notifications for its own
 * property and for the derived properties that read it, so a bound view re-reads them. Size
 * setters also push the clamped width and height into the base Width and Height. Several derived
 * getters write fields as they run, so reading ButtonWidth, ButtonHeight, Fontweight or OutputText
 * changes state.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    public class SetBooleanToggleObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public override bool Connection
        {
            // As in the pulse button, connection comes from HmiStatus alone: true when it is set,
            // false when it is null.
            get
            {
                // Check for status connection, in this case no data at runtime
                if (this.HmiStatus != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private ButtonFunctionType buttonType = ButtonFunctionType.Toggle;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Type", Order = 5, Name = "ButtonType")]
        [DefaultValue(ButtonFunctionType.Toggle)]
        public ButtonFunctionType ButtonType
        {
            get { return this.buttonType; }
            set
            {
                if (this.buttonType == value)
                    return;
                this.buttonType = value;
                // BType, ImageVisible and ButtonWidth are all computed from buttonType, so each is
                // announced along with ButtonType.
                this.OnPropertyChanged("BType");
                this.OnPropertyChanged("ImageVisible");
                this.OnPropertyChanged("ButtonWidth");
                this.OnPropertyChanged("ButtonType");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int BType
        {
            get
            {
                return GetBType(this.buttonType);
            }
        }

        /// <summary>
        /// Maps Toggle to 1 and Push to 2; any other enum value falls back to 1, the toggle code.
        /// </summary>
        private int GetBType(ButtonFunctionType Type)
        {
            int Btype;
            switch (Type)
            {
                case ButtonFunctionType.Toggle:
                    Btype = 1;

                    break;
                case ButtonFunctionType.Push:
                    Btype = 2;
                    break;

                default:
                    Btype = 1;
                    break;
            }
            return Btype;
        }

        // End of function

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public bool ImageVisible
        {
            // True only when BType is 2, that is for Push; Toggle and any other type give false.
            get
            {
                bool ImageView = false;
                if (BType == 2)
                    ImageView = true;

                return ImageView;
            }
        }

        private int sizeW = 150;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Size", Order = 10, Name = "Width")]
        public int SizeW
        {
            get
            {
                return this.sizeW;
            }
            set
            {
                // The check compares against the stored, already clamped value, so repeating an
                // input that was clamped, such as 30, passes it and runs the clamp again.
                if (sizeW == value)
                    return;

                sizeW = value;
                this.OnPropertyChanged("ButtonWidth");
                this.OnPropertyChanged("SizeW");

                // The raw value is announced first; then 0 is replaced by 100 and anything below
                // 50, including negatives, by 50, each with a second notification. For example 30
                // becomes 50, 0 becomes 100, 120 stays.
                if (sizeW == 0)
                {
                    sizeW = 100;
                    this.OnPropertyChanged("ButtonWidth");
                    this.OnPropertyChanged("SizeW");
                }

                if (sizeW < 50)
                {
                    sizeW = 50;
                    this.OnPropertyChanged("ButtonWidth");
                    this.OnPropertyChanged("SizeW");
                }
                this.Width = sizeW;
            }
        }

        private int sizeH = 50;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Size", Order = 11, Name = "Height")]
        public int SizeH
        {
            get
            {
                return this.sizeH;
            }
            set
            {
                if (sizeH == value)
                    return;

                sizeH = value;
                this.OnPropertyChanged("ButtonHeight");
                this.OnPropertyChanged("StatusHeight");
                this.OnPropertyChanged("SizeH");

                // Heights below 40, including 0 and negatives, become 40 after the raw value has
                // been announced; for example 25 gives 40 and Height 40.
                if (sizeH < 40)
                {
                    sizeH = 40;
                    this.OnPropertyChanged("ButtonHeight");
                    this.OnPropertyChanged("StatusHeight");
                    this.OnPropertyChanged("SizeH");
                }
                this.Height = sizeH;
            }
        }

        private int buttonWidth = 90;
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int ButtonWidth
        {
            get
            {
                // Leaves 17 units of margin, and a Push button gives up 34 more; at the default
                // width 150 that is 133 for Toggle and 99 for Push.
                buttonWidth = (sizeW - 17);

                if (BType == 2)
                    buttonWidth = buttonWidth - 34;

                // The getter also writes xMouseRec, yMouseRec and wMouseRec, so these fields are
                // current only after ButtonWidth has been read.
                xMouseRec = 34;
                yMouseRec = 0;
                wMouseRec = buttonWidth;

                return buttonWidth;
            }
        }

        private int buttonHeight = 38;
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int ButtonHeight
        {
            get
            {
                // 8 units less than SizeH, so the default 50 gives 42; the result is also written
                // to hMouseRec.
                buttonHeight = (sizeH - 8);
                hMouseRec = buttonHeight;
                return buttonHeight;
            }
        }
        // End of int ButtonHeight

        private int statusHeight = 36;
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int StatusHeight
        {
            get
            {
                // Uses the buttonHeight field as last written by the ButtonHeight getter, so it is
                // current only after ButtonHeight has been read; before that the field's 38 gives
                // 36.
                statusHeight = (buttonHeight - 2);
                return statusHeight;
            }
        }

        private int fontSize = 14;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Font", Order = 30, Name = "Font size")]
        [DefaultValue(14)]
        public int FontSize
        {
            get
            {
                return this.fontSize;
            }
            set
            {
                if (this.fontSize == value)
                    return;
                this.fontSize = value;
                this.OnPropertyChanged("FontSize");

                // Sizes below 8 are raised to 8 after the raw value is announced, so setting 5
                // notifies twice and leaves 8.
                if (fontSize < 8)
                {
                    this.fontSize = 8;
                    this.OnPropertyChanged("FontSize");
                }
            }
        }

        private FontWeight fontweight = FontWeight.Normal;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Font", Order = 31, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight Fontweight
        {
            get
            {
                // Reading the weight also refreshes Font_Weight to the enum name, which raises a
                // Font_Weight notification whenever the stored string differs, as on the first
                // read after construction.
                Font_Weight = fontweight.ToString();
                return fontweight;
            }
            set
            {
                if (fontweight == value)
                    return;

                fontweight = value;
                this.OnPropertyChanged("Fontweight");
                // Keeps the string form in step with the enum; Font_Weight stays empty until
                // Fontweight is first read or changed.
                Font_Weight = fontweight.ToString();
            }
        }

        private string font_Weight = "";
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public string Font_Weight
        {
            get
            {
                return this.font_Weight;
            }
            set
            {
                // Ordinal comparison skips the notification when the same weight name is written
                // again, as the Fontweight getter does on every read.
                if (string.Equals(font_Weight, value, StringComparison.Ordinal))
                    return;

                font_Weight = value;
                this.OnPropertyChanged("Font_Weight");
            }
        }

        private string buttonText = "";
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Text", Order = 40, Name = " Button text")]
        [DefaultValue("")]
        public string ButtonText
        {
            get
            {
                return this.buttonText;
            }

            set
            {
                if (string.Equals(buttonText, value, StringComparison.Ordinal))
                    return;

                buttonText = value;
                // OutputText is derived from the button text, so it is announced along with
                // ButtonText.
                this.OnPropertyChanged("OutputText");
                this.OnPropertyChanged("ButtonText");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public string OutputText
        {
            get
            {
                string output = this.buttonText;

                // An empty or whitespace-only text is replaced by Name through the ButtonText
                // setter, so reading OutputText stores the name and raises notifications; with
                // Name "Pump" and text "  " both become "Pump". With Name null the text is
                // returned as is.
                if (Name != null && string.IsNullOrWhiteSpace(this.buttonText))
                {
                    this.ButtonText = Name;
                }
                output = ButtonText;
                return output;
            }
        }

        public SetBooleanToggleObject()
        {
            this.Height = 50;
            this.Width = 150;

            // These equal the field defaults 50 and 150, so both setters return at their equality
            // check; the Height and Width lines above are what set the base size.
            this.SizeH = 50;
            this.SizeW = 150;

            this.Data = new Faceplate();
        }

        #region Implementation of IClone

        /// <summary>
        /// Data is carried over, and type, size, font and text are copied.
        /// </summary>
        public object Clone()
        {
            // Each value goes through its setter, so clamping and notifications apply again, and a
            // value equal to the new object's default, such as a width of 150, returns early.
            return new SetBooleanToggleObject()
            {
                Data = this.Data,
                ButtonType = this.ButtonType,
                SizeW = this.SizeW,
                SizeH = this.SizeH,
                FontSize = this.FontSize,
                Fontweight = this.Fontweight,
                ButtonText = this.ButtonText
            };
        }
        #endregion
    }
}
