/*
 * Holds a text element's settings: size, alignment, border width, font, four colors, a translation
 * flag and the text itself. Each setting sits in a private field behind a property that raises a
 * change notification only when the value really differs. The DataMember properties form the
 * serialized state, while Horizontalalignment_Value and Font_Weight are hidden string mirrors of
 * enum values. SizeW and SizeH enforce a minimum of 32 and push the result into the base Width and
 * Height. The constructor assigns defaults through the setters, so some notifications fire during
 * construction. Clone builds a new instance from every DataMember property plus the result of
 * CopyOfData.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Permissions;
using System.Security.Policy;
using System.Xml.Xsl;
using System.Xml.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.ProcessDisplay;


namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// ProcessDisplay TextObject
    /// </summary>
    [DataContract]
    public class TextObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        #region Private Properties
        /// <summary>
        /// sizeW and sizeH start at 60 and 40, the same numbers the constructor writes straight
        /// into Width and Height, so stored size and shape size agree without the clamping setters
        /// running.
        /// </summary>
        private int sizeW = 60;
        private int sizeH = 40;
        /// <summary>
        /// Backing field for Horizontalalignment; Horizontalalignment_Value turns it into text on
        /// each read instead of keeping a copy.
        /// </summary>
        private Horizontal_Alignment horizontalalignment = Horizontal_Alignment.Left;
        
        private int fontSize = 14;
        private FontWeight fontweight = FontWeight.Normal;

        /// <summary>
        /// The four color fields start null, so each constructor assignment differs and raises a
        /// notification; borderWidth starts at 0, so BorderWidth = 0 in the constructor changes
        /// nothing.
        /// </summary>
        private int borderWidth;
        private string backgroundColor;
        private string foregroundColor;
        private string borderColor;
        private string groupboxColor;
        /// <summary>
        /// Holds the weight enum as text; its initial "Normal" equals FontWeight.Normal.ToString(),
        /// so the first read of Fontweight writes back the same text and raises no Font_Weight
        /// notification.
        /// </summary>
        public string font_Weight = "Normal";
        /// <summary>
        /// Starts true, so UseTranslations = true in the constructor finds no difference and is a
        /// no-op.
        /// </summary>
        private bool useTranslations = true;

        private string viewText = "";
        #endregion
        #region Constructor
        /// <summary>
        /// DataType: TextObject<br />
        /// TextObject is Supported Interface IClone<br />
        /// TextObject is Supported Interface IScale<br />
        /// TextObject is Supported Interface ITranslate<br />
        /// TextObject is Supported Interface ITransform<br />
        /// </summary>
        public TextObject()
            :base()
        {
            BackgroundColor = "#0000FFFF";
            ForegroundColor = "#FF000000";
            GroupboxColor = "#0000FFFF";
            BorderColor = "#FF000000";
            UseTranslations = true;
            BorderWidth = 0;
            // Height and Width are assigned directly rather than through SizeH and SizeW, so no 32
            // minimum is applied here; the values equal the sizeH and sizeW field defaults.
            this.Height = 40d;
            this.Width = 60d;
            // fontSize already holds 14, so this assignment raises nothing.
            this.FontSize = 14;
            // viewText starts as an empty string, so "ABC" differs and a ViewText notification
            // fires.
            ViewText = "ABC";
            this.Data = new Faceplate();
        }

        #endregion

        #region Define Properties
        #region Size Range
        
        #region Width Property
        /// <summary>
        /// Property: SizeW<br />
        /// Range Display:Size<br />
        ///  Item-No:2<br />
        /// Common Values: Width
        /// </summary>
        [DataMember]
        [Display(GroupName = "Size", Order = 2, Name = "Width")]
        public int SizeW
        {
            get
            {
                return sizeW;
            }
            set
            {
                // The comparison uses the stored, already clamped value, so setting 20 twice
                // clamps and notifies both times, because 20 never equals the stored 32.
                if (sizeW != value)
                {
                    // The raw value is stored and announced before the minimum check, so a value
                    // under 32 gives two SizeW notifications. Example: setting 20 on a width of 60
                    // stores 20, notifies, then stores 32, notifies again, and Width becomes 32.
                    sizeW = value;
                    OnPropertyChanged("SizeW");
                    if (sizeW < 32)
                    {
                        sizeW = 32;
                        OnPropertyChanged("SizeW");
                    }
                    // Copies the final, clamped value into the base Width so the drawn shape
                    // follows the property; values of 32 or more pass through unchanged.
                    Width = sizeW;
                }
            }
        }
        #endregion
        #region Height Property
        /// <summary>
        /// Property: SizeH<br />
        /// Range Display:Size<br />
        ///  Item-No:3<br />
        /// Common Values: Height
        /// </summary>
        [DataMember]
        [Display(GroupName = "Size", Order = 3, Name = "Height")]
        public int SizeH
        {
            get
            {
                return sizeH;
            }
            set
            {
                if (sizeH != value)
                {
                    sizeH = value;
                    OnPropertyChanged("SizeH");
                    // Same minimum of 32 as SizeW; setting 10 yields two SizeH notifications and a
                    // final Height of 32.
                    if (sizeH < 32)
                    {
                        sizeH = 32;
                        OnPropertyChanged("SizeH");
                    }
                    Height = sizeH;
                }
            }
        }
        #endregion 
        #endregion
        
        #region Style Range
        #region Horizontalalignment Property
        /// <summary>
        /// Property: Horizontalalignment<br />
        /// Range Display:Style<br />
        ///  Item-No:4<br />
        /// Common Values: Alignment
        /// </summary>
        [DataMember]
        [Display(GroupName = "Style", Order = 4, Name = "Alignment")]
        public Horizontal_Alignment Horizontalalignment
        {
            get
            {
                return horizontalalignment;
            }
            set
            {
                if (horizontalalignment != value)
                {
                    horizontalalignment = value;
                    // The derived text property is announced before the enum itself; its getter
                    // reads the field, which already holds the new value.
                    OnPropertyChanged("Horizontalalignment_Value");
                    OnPropertyChanged("Horizontalalignment");
                }
            }
        }
        [Display(AutoGenerateField = false)]
        public string Horizontalalignment_Value
        {
            get
            {
                // Returns the enum name, e.g. Horizontal_Alignment.Left gives "Left"; without
                // DataMember it is not serialized, and AutoGenerateField = false keeps it out of
                // the generated editor.
                return Horizontalalignment.ToString();
            }
        }

        #endregion
        #region BorderWidth Property
        /// <summary>
        /// Property: BorderWidth<br />
        /// Range Display:Style<br />
        ///  Item-No:5<br />
        /// Common Values: Border width
        /// </summary>
        [DataMember]
        [Display(GroupName = "Style", Order = 5, Name = "Border width")]
        public int BorderWidth
        {
            get
            {
                return borderWidth;
            }
            set
            {
                // No range check here, so any integer, negative included, is stored as given.
                if (borderWidth != value)
                {
                    borderWidth = value;
                    OnPropertyChanged("BorderWidth");

                }
            }
        }
        #endregion
        #endregion
        #region Font Range
        #region FontSize Property
        /// <summary>
        /// Property: FontSize<br />
        /// Range Display:Font<br />
        ///  Item-No:6<br />
        /// Common Values: Font size
        /// </summary>
        [DataMember]
        [Display(GroupName = "Font", Order = 6, Name = "Font size")]
        [DefaultValue(14)]
        public int FontSize
        {
            get
            {
                return fontSize;
            }
            set
            {
                if (fontSize != value)
                {
                    fontSize = value;
                    OnPropertyChanged("FontSize");

                    // A lower bound of 8 is applied after the raw value is announced; setting 5
                    // gives two notifications and a final size of 8. There is no upper bound and
                    // no link to SizeW or SizeH.
                    if (fontSize < 8)
                    {
                        fontSize = 8;
                        OnPropertyChanged("FontSize");
                    }

                }
            }

        }
        #endregion
        #region Fontweight Property
        /// <summary>
        /// Property: Fontweight<br />
        /// Range Display:Font<br />
        ///  Item-No:7<br />
        /// Common Values: Weight
        /// </summary>
        [DataMember]
        [Display(GroupName = "Font", Order = 7, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight Fontweight
        {
            get
            {
                // Reading the weight refreshes the Font_Weight mirror as a side effect, which
                // notifies only when the text differs from what it held.
                Font_Weight = fontweight.ToString();
                return fontweight;
            }
            set
            {
                if (fontweight != value)
                {
                    fontweight = value;

                    // Fontweight is announced first, then the mirror is updated, which raises its
                    // own Font_Weight notification when the name changed.
                    OnPropertyChanged("Fontweight");
                    Font_Weight = fontweight.ToString();

                }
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
                // Ordinal comparison counts case differences as changes; two nulls compare equal
                // and raise nothing.
                if (!string.Equals(font_Weight, value, StringComparison.Ordinal))
                {
                    font_Weight = value;

                    OnPropertyChanged("Font_Weight");
                }
            }
        }
        #endregion
        #endregion
        #region Color Range
        #region ForegroundColor Property
        /// <summary>
        /// Property: ForegroundColor<br />
        /// Range Display:Color<br />
        ///  Item-No:8<br />
        /// Common Values: Foreground color
        /// </summary>
        [DataMember]
        [Display(GroupName = "Color", Order = 8, Name = "Foreground color")]
        public string ForegroundColor
        {
            get
            {
                return foregroundColor;
            }
            set
            {
                // Colors are free-form strings stored without validation, so any text, null
                // included, is accepted and later readers must cope with it.
                if (!string.Equals(foregroundColor, value, StringComparison.Ordinal))
                {
                    foregroundColor = value;

                    OnPropertyChanged("ForegroundColor");
                }

            }

        }
        #endregion
        #region BackgroundColor Property
        /// <summary>
        /// Property: BackgroundColor<br />
        /// Range Display:Color<br />
        ///  Item-No:9<br />
        /// Common Values: Background color
        /// </summary>
        [DataMember]
        [Display(GroupName = "Color", Order = 9, Name = "Background color")]
        public string BackgroundColor
        {
            get
            {
                return backgroundColor;
            }
            set
            {
                if (!string.Equals(backgroundColor, value, StringComparison.Ordinal))
                {
                    backgroundColor = value;

                    OnPropertyChanged("BackgroundColor");
                }

            }

        }
        #endregion
        #region GroupboxColor Property
        /// <summary>
        /// Property: GroupboxColor<br />
        /// Range Display:Color<br />
        ///  Item-No:10<br />
        /// Common Values: Groupbox color
        /// </summary>
        [DataMember]
        [Display(GroupName = "Color", Order = 10, Name = "Groupbox color")]
        public string GroupboxColor
        {
            get
            {
                return groupboxColor;
            }
            set
            {
                if (!string.Equals(groupboxColor, value, StringComparison.Ordinal))
                {
                    groupboxColor = value;

                    OnPropertyChanged("GroupboxColor");
                }

            }

        }
        #endregion
        #region BorderColor Property
        /// <summary>
        /// Property: BorderColor<br />
        /// Range Display:Color<br />
        ///  Item-No:11<br />
        /// Common Values: Border color
        /// </summary>
        [DataMember]
        [Display(GroupName = "Color", Order = 11, Name = "Border color")]

        public string BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                if (!string.Equals(borderColor, value, StringComparison.Ordinal))
                {
                    borderColor = value;

                    OnPropertyChanged("BorderColor");
                }

            }

        }

        #endregion
        #endregion
        #region Text Range            
        #region UseTranslations Property
        /// <summary>
        /// Property: UseTranslations<br />
        /// Range Display:Text<br />
        ///  Item-No:12<br />
        /// Common Values: Use translations
        /// </summary>
        [DataMember]
        [Display(GroupName = "Text", Order = 12, Name = "Use translations")]
        public bool UseTranslations
        {
            get
            {
                return useTranslations;
            }
            set
            {
                if (useTranslations != value)
                {
                    useTranslations = value;
                    OnPropertyChanged("UseTranslations");
                }
            }
        }
        #endregion
        #region ViewText Property
        /// <summary>
        /// Property: ViewText<br />
        /// Range Display:Text<br />
        ///  Item-No:13<br />
        /// Common Values: Text
        /// </summary>
        [DataMember]
        [Display(GroupName = "Text", Order = 13, Name = "Text")]
        public string ViewText
        {
            get
            {
                // Returns the stored text as is, possibly null or empty; unlike the ViewText
                // getters of Logic4InObject and Logic8InObject, there is no fallback to
                // Data.BlockName.
                return viewText;
            }
            set
            {
                if (!string.Equals(viewText, value, StringComparison.Ordinal))
                {
                    viewText = value;

                    OnPropertyChanged("ViewText");

                }
            }

        }
        #endregion
        #endregion
        #endregion
        #region IClone support
        /// <summary>
        /// CloneType: CopyAll<br />
        /// Method support to Clone: TextObject<br />
        /// </summary>
        public object Clone()
        {
            // Copies every stored setting, and the copy gets its own copy of Data
            return new TextObject()
            {
                Data = CopyOfData(),
                SizeW = this.SizeW,
                SizeH = this.SizeH,
                Horizontalalignment = this.Horizontalalignment,
                BorderWidth = this.BorderWidth,
                FontSize = this.FontSize,
                Fontweight = this.Fontweight,
                ForegroundColor = this.ForegroundColor,
                BackgroundColor = this.BackgroundColor,
                GroupboxColor = this.GroupboxColor,
                BorderColor = this.BorderColor,
                UseTranslations = this.UseTranslations,
                ViewText = this.ViewText
            };
        }
        #endregion
    }
}
