/*
 * Button faceplate that works in toggle or push mode, with editable size, font and text that feed
 * derived layout values for binding. The SizeW and SizeH setters clamp their input and copy it
 * into the inherited Width and Height. The ButtonWidth and ButtonHeight getters compute from these
 * sizes and also write the inherited mouse rectangle fields on each read. StatusHeight works from
 * the buttonHeight field, so it is only current after ButtonHeight has been read. Reading
 * OutputText can itself set ButtonText from Name.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    public class SetBooleanToggleObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// Button type.
        /// </summary>
        private ButtonFunctionType buttonType = ButtonFunctionType.Toggle;

        /// <summary>
        /// Size width.
        /// </summary>
        private int sizeW = 150;

        /// <summary>
        /// Size height.
        /// </summary>
        private int sizeH = 50;

        /// <summary>
        /// Button width.
        /// </summary>
        private int buttonWidth = 90;

        /// <summary>
        /// Button height.
        /// </summary>
        private int buttonHeight = 38;

        /// <summary>
        /// Status height.
        /// </summary>
        private int statusHeight = 36;

        /// <summary>
        /// Font Size.
        /// </summary>
        private int fontSize = 14;

        /// <summary>
        /// Font Weight.
        /// </summary>
        private FontWeight fontweight = FontWeight.Normal;

        /// <summary>
        /// Font Weight.
        /// </summary>
        private string font_Weight = "";

        /// <summary>
        /// Button Text.
        /// </summary>
        private string buttonText = "";

        /// <summary>
        /// Connection status.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                if (HmiStatus != null)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// The setter also raises notifications for BType, ImageVisible and ButtonWidth, because
        /// all three are derived from the button type.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Type", Order = 5, Name = "ButtonType")]
        [DefaultValue(ButtonFunctionType.Toggle)]
        public ButtonFunctionType ButtonType
        {
            get => buttonType;
            set
            {
                if (buttonType == value)
                    return;

                buttonType = value;
                OnPropertyChanged("BType");
                OnPropertyChanged("ImageVisible");
                OnPropertyChanged("ButtonWidth");
                OnPropertyChanged("ButtonType");
            }
        }

        [Display(AutoGenerateField = false)]
        public int BType => GetBType(buttonType);

        /// <summary>
        /// Toggle maps to 1 and Push maps to 2; any other enum value also falls back to 1.
        /// </summary>
        private int GetBType(ButtonFunctionType Type)
        {
            switch (Type)
            {
                case ButtonFunctionType.Toggle:
                    return 1;
                case ButtonFunctionType.Push:
                    return 2;
                default:
                    return 1;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ImageVisible
        {
            get
            {
                bool vis = false;
                // True only in push mode (BType 2).
                if (BType == 2)
                    vis = true;
                return vis;
            }
        }

        [DataMember]
        [Display(GroupName = "Size", Order = 10, Name = "Width")]
        public int SizeW
        {
            get => sizeW;
            set
            {
                if (sizeW == value)
                    return;

                // The notifications fire before the value is clamped, then fire again if a clamp
                // changes it.
                sizeW = value;
                OnPropertyChanged("ButtonWidth");
                OnPropertyChanged("SizeW");

                // Zero becomes 100 rather than 50: 100 is not below 50, so the next check leaves
                // it alone. A value of 30 becomes 50, and -5 also becomes 50.
                if (sizeW == 0)
                {
                    sizeW = 100;
                    OnPropertyChanged("ButtonWidth");
                    OnPropertyChanged("SizeW");
                }

                if (sizeW < 50)
                {
                    sizeW = 50;
                    OnPropertyChanged("ButtonWidth");
                    OnPropertyChanged("SizeW");
                }

                // The inherited Width follows the clamped value.
                Width = sizeW;
            }
        }

        [DataMember]
        [Display(GroupName = "Size", Order = 11, Name = "Height")]
        public int SizeH
        {
            get => sizeH;
            set
            {
                if (sizeH == value)
                    return;

                sizeH = value;
                OnPropertyChanged("ButtonHeight");
                OnPropertyChanged("StatusHeight");
                OnPropertyChanged("SizeH");

                // Any height below 40 is raised to 40. For example, 25 becomes 40.
                if (sizeH < 40)
                {
                    sizeH = 40;
                    OnPropertyChanged("ButtonHeight");
                    OnPropertyChanged("StatusHeight");
                    OnPropertyChanged("SizeH");
                }

                // The inherited Height follows the clamped value.
                Height = sizeH;
            }
        }

        [Display(AutoGenerateField = false)]
        public int ButtonWidth
        {
            get
            {
                // Starts from the width minus 17 and takes off another 34 in push mode. For
                // example, a width of 150 gives 133 for toggle and 99 for push.
                buttonWidth = sizeW - 17;

                if (BType == 2)
                    buttonWidth = buttonWidth - 34;

                // Each read also moves the mouse rectangle to x 34, y 0, with the width just
                // computed.
                xMouseRec = 34;
                yMouseRec = 0;
                wMouseRec = buttonWidth;
                return buttonWidth;
            }
        }

        [Display(AutoGenerateField = false)]
        public int ButtonHeight
        {
            get
            {
                // The height minus 8, so 50 gives 42; each read also updates hMouseRec.
                buttonHeight = sizeH - 8;
                hMouseRec = buttonHeight;
                return buttonHeight;
            }
        }

        [Display(AutoGenerateField = false)]
        public int StatusHeight
        {
            get
            {
                // Uses the cached buttonHeight field, not ButtonHeight. Before ButtonHeight is
                // first read, this gives 38 - 2 = 36; after a height of 50 and a read of
                // ButtonHeight, it gives 42 - 2 = 40.
                statusHeight = buttonHeight - 2;
                return statusHeight;
            }
        }

        [DataMember]
        [DefaultValue(14)]
        [Display(GroupName = "Font", Order = 30, Name = "Font size")]
        public int FontSize
        {
            get => fontSize;
            set
            {
                if (fontSize == value)
                    return;

                fontSize = value;
                OnPropertyChanged("FontSize");

                // Any size below 8 is raised to 8 and announced a second time.
                if (fontSize < 8)
                {
                    fontSize = 8;
                    OnPropertyChanged("FontSize");
                }
            }
        }

        [DataMember]
        [Display(GroupName = "Font", Order = 31, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight Fontweight
        {
            get
            {
                // Each read refreshes the Font_Weight string, which raises its notification if the
                // text differs.
                Font_Weight = fontweight.ToString();
                return fontweight;
            }
            set
            {
                if (fontweight == value)
                    return;

                fontweight = value;
                OnPropertyChanged("Fontweight");
                Font_Weight = fontweight.ToString();
            }
        }

        [Display(AutoGenerateField = false)]
        public string Font_Weight
        {
            get
            {
                return font_Weight;
            }

            set
            {
                // The comparison is ordinal, so a change only in case still counts as a change.
                if (string.Equals(font_Weight, value, System.StringComparison.Ordinal))
                    return;

                font_Weight = value;
                OnPropertyChanged("Font_Weight");
            }
        }

        [DataMember]
        [Display(GroupName = "Text", Order = 40, Name = " Button text")]
        [DefaultValue("")]
        public string ButtonText
        {
            get
            {
                return buttonText;
            }

            set
            {
                if (string.Equals(buttonText, value, System.StringComparison.Ordinal))
                    return;

                buttonText = value;
                // OutputText is notified as well, because it is derived from the button text.
                OnPropertyChanged("OutputText");
                OnPropertyChanged("ButtonText");
            }
        }

        [Display(AutoGenerateField = false)]
        public string OutputText
        {
            get
            {
                string str = buttonText;

                // When the text is null or whitespace and Name is set, this copies Name into
                // ButtonText through its setter. Reading the property therefore changes state and
                // raises notifications.
                if (Name != null && string.IsNullOrWhiteSpace(buttonText))
                {
                    ButtonText = Name;
                }

                str = ButtonText;
                return str;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SetBooleanToggleObject()
        {
            Height = 50;
            Width = 150;

            // These match the field initializers, so the setters return at their equality checks;
            // that is why Height and Width are assigned directly above.
            SizeH = 50;
            SizeW = 150;

            Data = new Faceplate();
        }

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>Object.</returns>
        public object Clone()
        {
            // The copy shares Data and carries over button type, sizes, font and text.
            return new SetBooleanToggleObject
            {
                Data = Data,
                ButtonType = ButtonType,
                SizeW = SizeW,
                SizeH = SizeH,
                FontSize = FontSize,
                Fontweight = Fontweight,
                ButtonText = ButtonText
            };
        }
    }
}
