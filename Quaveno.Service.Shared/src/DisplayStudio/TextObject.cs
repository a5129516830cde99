/*
 * Holds the settings of a text element on a faceplate as observable properties that a property
 * grid can edit, grouped by the Display attributes. Stored values (sizes, text, font, colors,
 * border, type, split point, link target) live in private or public fields. Derived values (grid
 * row heights, arrow polygon points, type flags, enum-name strings) are recomputed from those
 * fields on each read. Each setter returns early when the value is unchanged, and otherwise raises
 * OnPropertyChanged for itself and for every derived property that reads it, so bound views
 * refresh together. The constructor sets defaults through a mix of setters and direct field
 * writes, and Clone copies every stored setting onto a fresh instance.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Generic text element that draws as a label, group box, button or arrow button, depending on
    /// GraphicType. Most layout values are derived from SizeW, SizeH, BorderWidth and the group box
    /// split point.
    /// </summary>
    [DataContract()]
     public class TextObject : FaceplateObject, ITransform, ITranslate, IScale, IClone, ILinkTarget
    {
        /// <summary>
        /// The initial 60 matches the Width the constructor assigns. SizeW itself is not set there,
        /// so the mouse rectangle is left to the base class until the width is first changed.
        /// </summary>
        private int sizeW = 60;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Size", Order = 20, Name = "Width")]
        public int SizeW
        {
            get
            {
                return this.sizeW;
            }
            // Widths below 16 are raised to 16. The arrow polygon depends on the width, so it is
            // notified, and the mouse rectangle spans the full width.
            set
            {
                // Because of this early return, assigning the current width again rewrites neither
                // Width nor the mouse rectangle. A clone whose width is still the default 60
                // therefore keeps the Width set by its constructor.
                if (sizeW == value)
                    return;

                // The raw value is stored and announced before clamping. A value of 5 is reported
                // once as 5 and then again as 16, so listeners see two rounds of notifications.
                sizeW = value;
                this.OnPropertyChanged("PointsPolygonArrowLeft");
                this.OnPropertyChanged("SizeW");

                if (sizeW < 16)
                {
                    sizeW = 16;
                    this.OnPropertyChanged("PointsPolygonArrowLeft");
                    this.OnPropertyChanged("SizeW");
                }
                // Width always follows the clamped value. Setting 10 leaves both SizeW and Width
                // at 16.
                this.Width = sizeW;

                // The mouse rectangle is anchored at the top-left corner and spans the whole
                // element. Its height is set separately by the SizeH setter.
                xMouseRec = 0;
                yMouseRec = 0;
                wMouseRec = sizeW;
            }
        }

        /// <summary>
        /// The initial 40 matches the Height the constructor assigns directly.
        /// </summary>
        private int sizeH = 40;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Size", Order = 21, Name = "Height")]
        public int SizeH
        {
            get
            {
                return this.sizeH;
            }
            // Heights below 16 are raised to 16. Both grid rows and the arrow polygon depend on
            // the height, so each is notified with it.
            set
            {
                if (sizeH == value)
                    return;

                // As with the width, the unclamped value is announced first. An input of 3 raises
                // the four notifications twice, first with 3 and then with 16.
                sizeH = value;
                this.OnPropertyChanged("GridRowHeight1");
                this.OnPropertyChanged("GridRowHeight2");
                this.OnPropertyChanged("PointsPolygonArrowLeft");
                this.OnPropertyChanged("SizeH");

                if (sizeH < 16)
                {
                    sizeH = 16;
                    this.OnPropertyChanged("GridRowHeight1");
                    this.OnPropertyChanged("GridRowHeight2");
                    this.OnPropertyChanged("PointsPolygonArrowLeft");
                    this.OnPropertyChanged("SizeH");
                }
                // Height always follows the clamped value, so the two stay equal.
                this.Height = sizeH;

                // This gives the mouse rectangle its height; the SizeW setter supplies its width.
                hMouseRec = sizeH;
            }
        }


        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int GridRowHeight1
        {
            // Label, Button and ArrowButtonLeft use SizeH minus 10, so 40 gives 30. A group box
            // uses the split point minus 10, so 20 gives 10. ArrowButtonRight gets 0.
            get
            {
                // Only one of the four flags can be true at a time, because each compares
                // graphicType with a single enum member. For ArrowButtonRight none of them is
                // true, so the result stays 0.
                int output = 0;


                if (IsLable || IsButton || IsArrowButtonLeft)
                {
                    // The ten units taken off are the same margin that the arrow polygon removes
                    // from the height.
                    output = sizeH - 10;
                }
                else if (IsGroupBox)
                {
                    // Nothing here clamps the split point. A split point of 5 gives a row height
                    // of -5.
                    output = groupbox_SplitPoint - 10;
                }
                return output;
            }
        }
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int GridRowHeight2
        {
            // Only a group box has a second row, which is SizeH minus row 1 minus 10. For example,
            // 40 - 10 - 10 gives 20. Every other type gets 0.
            get
            {
                int output = 0;

                if (IsGroupBox)
                {
                    // This reads the GridRowHeight1 property rather than a cached value, so both
                    // rows always reflect the current split point. Together the two rows equal
                    // SizeH minus 10 whatever the split point is. For example, SizeH 100 and a
                    // split point of 30 give rows of 20 and 70.
                    output = SizeH - GridRowHeight1 - 10;
                }
                return output;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public string PointsPolygonArrowLeft
        {
            // Seven points for a left-pointing arrow, inset by BorderWidth. With the defaults of
            // 40 x 60 and a border of 0, the points are 0,15 15,0 15,7.5 50,7.5 50,22.5 15,22.5
            // 15,30.
            get
            {

                // This is the same ten-unit margin used for the grid rows. It is taken off both
                // dimensions before any point is placed.
                double x = (this.SizeH) - 10;
                double y = (this.SizeW) - 10;
                double borderWidth = this.BorderWidth;

                // height = x
                // width = y

                double d1X = borderWidth;
                // Point 1 is the arrow tip. It sits at the left border, halfway down the reduced
                // height.
                double d1Y = x / 2;
                double d2X = x / 2;
                // Point 2 is the upper corner of the arrowhead, inset from the top by the border
                // width.
                double d2Y = borderWidth;
                double d3X = x / 2;
                // Points 3 and 4 form the top edge of the shaft, a quarter of the way down. The
                // shaft runs to the reduced width minus twice the border.
                double d3Y = x / 4;
                double d4X = y - 2 * borderWidth;
                double d4Y = x / 4;
                double d5X = y - 2 * borderWidth;
                // Points 5 and 6 form the bottom edge of the shaft, three quarters of the way
                // down. This keeps the shaft centred on the tip.
                double d5Y = 3 * (x / 4);
                // Points 6 and 7 reuse the arrowhead's x, so the lower half mirrors the upper
                // half. With the default size and a border of 2, the points become 2,15 15,2
                // 15,7.5 46,7.5 46,22.5 15,22.5 15,28.
                double d6X = d3X;
                double d6Y = d5Y;
                double d7X = d6X;
                double d7Y = x - borderWidth;

                // The points are joined as "x,y" pairs separated by spaces.
                string strPointsPolygonA1 = d1X.ToString(CultureInfo.InvariantCulture) + "," + d1Y.ToString(CultureInfo.InvariantCulture) + " "
                    + d2X.ToString(CultureInfo.InvariantCulture) + "," + d2Y.ToString(CultureInfo.InvariantCulture) + " "
                    + d3X.ToString(CultureInfo.InvariantCulture) + "," + d3Y.ToString(CultureInfo.InvariantCulture) + " "
                    + d4X.ToString(CultureInfo.InvariantCulture) + "," + d4Y.ToString(CultureInfo.InvariantCulture) + " "
                    + d5X.ToString(CultureInfo.InvariantCulture) + "," + d5Y.ToString(CultureInfo.InvariantCulture) + " "
                    + d6X.ToString(CultureInfo.InvariantCulture) + "," + d6Y.ToString(CultureInfo.InvariantCulture) + " "
                    + d7X.ToString(CultureInfo.InvariantCulture) + "," + d7Y.ToString(CultureInfo.InvariantCulture);

                // Invariant culture keeps the decimal point a period, so 7.5 is never written as
                // 7,5. A comma separator would collide with the commas that split each x,y pair.
                return strPointsPolygonA1;
            }
        }


        #region Variable definition

        private string viewText = "";
        [DataMember()]
        [TranslationText()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Text", Order = 30, Name = "Text")]
        public string ViewText
        {
            // Uppercasing happens only on read. The stored text keeps its original case.
            get
            {
                // ToUpper without arguments follows the current culture. The shown text can
                // therefore differ between cultures, while the stored value stays unchanged.
                if (capitelLetters)
                {
                    return viewText.ToUpper();
                }
                else
                {
                    return viewText;
                }
            }
            set
            {
                // The comparison is ordinal, so a change that only alters letter case still counts
                // as a change and is stored and announced.
                if (string.Equals(viewText, value, StringComparison.Ordinal))
                    return;

                viewText = value;
                this.OnPropertyChanged("ViewText");
            }
        }

        private bool useTranslations = true;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Text", Order = 31, Name = "Use translations")]
        public bool UseTranslations
        {
            get
            {
                return useTranslations;
            }
            set
            {
                if (useTranslations == value)
                    return;
                useTranslations = value;
                this.OnPropertyChanged("UseTranslations");
            }

        }
        /// <summary>
        /// The default is false, so the text is shown as stored until the flag is set.
        /// </summary>
        private bool capitelLetters = false;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Text", Order = 32, Name = "Capital letters")]
        public bool CapitelLetters
        {
            get
            {
                return capitelLetters;
            }
            // ViewText is notified too, because its output depends on this flag.
            set
            {
                if (capitelLetters == value)
                    return;
                capitelLetters = value;
                this.OnPropertyChanged("ViewText");
                this.OnPropertyChanged("CapitelLetters");
            }

        }

        /// <summary>
        /// This backing value is a private auto-property with no initializer, so it is null until
        /// the constructor assigns a color string. The setter passes any string through without
        /// checking its format.
        /// </summary>
        private string foregroundColor { get; set; }
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Text", Order = 33, Name = "Color")]
        public string ForegroundColor
        {
            get
            {
                return this.foregroundColor;
            }
            set
            {
                if (string.Equals(foregroundColor, value, StringComparison.Ordinal))
                    return;

                foregroundColor = value;
                this.OnPropertyChanged("ForegroundColor");
            }
        }

        private string backgroundColor { get; set; }
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Text", Order = 34, Name = "Background color")]
        public string BackgroundColor
        {
            get
            {
                return this.backgroundColor;
            }
            set
            {
                if (string.Equals(backgroundColor, value, StringComparison.Ordinal))
                    return;

                backgroundColor = value;
                this.OnPropertyChanged("BackgroundColor");
            }
        }

        /// <summary>
        /// The default is Center. The matching _Value string needs no initializer because it is
        /// computed on each read.
        /// </summary>
        private Horizontal_Alignment horizontalalignment = Horizontal_Alignment.Center;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Text", Order = 35, Name = "Horizontal alignment")]
        public Horizontal_Alignment Horizontalalignment
        {
            get
            {
                return horizontalalignment;
            }
            // Horizontalalignment_Value is notified too, because it is the enum name of this
            // value.
            set
            {
                if (horizontalalignment == value)
                    return;
                horizontalalignment = value;

                this.OnPropertyChanged("Horizontalalignment_Value");
                this.OnPropertyChanged("Horizontalalignment");
            }
        }

        /// <summary>
        /// There is no backing field here; each read converts the current enum to its member name.
        /// That is why the setter above only has to raise a notification to keep views in step.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public string Horizontalalignment_Value
        {
            get
            {
                // Return the Enum as a string, in this case default (normal) Enum to string translations
                return this.Horizontalalignment.ToString();
            }
        }

        private Vertical_Alignment verticalalignment = Vertical_Alignment.Center;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Text", Order = 36, Name = "Vertical alignment")]
        public Vertical_Alignment Verticalalignment
        {
            get
            {
                return verticalalignment;
            }
            // Verticalalignment_Value is notified too, because it is the enum name of this value.
            set
            {
                if (verticalalignment == value)
                    return;

                verticalalignment = value;

                this.OnPropertyChanged("Verticalalignment_Value");
                this.OnPropertyChanged("Verticalalignment");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public string Verticalalignment_Value
        {
            get
            {
                // Return the Enum as a string, in this case default (normal) Enum to string translations
                return this.Verticalalignment.ToString();
            }
        }
        /// <summary>
        /// The family is stored as free text and not checked against installed fonts.
        /// </summary>
        private string fontFamily = "Arial";

        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Font", Order = 41, Name = "Family")]
        public string FontFamily
        {
            get
            {
                return fontFamily;
            }
            set
            {
                if (string.Equals(fontFamily, value, StringComparison.Ordinal))
                    return;
                fontFamily = value;
                this.OnPropertyChanged("FontFamily");
            }
        }
        private int fontSize = 14;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Font", Order = 42, Name = "Size")]
        [DefaultValue(14)]
        public int FontSize
        {
            get
            {
                return this.fontSize;
            }
            // Sizes below 8 are raised to 8, and the corrected value is notified again.
            set
            {
                // Setting 5 stores 5 and announces it, then stores 8 and announces again. A later
                // attempt to set 8 returns early because 8 is already held.
                if (this.fontSize == value)
                    return;
                this.fontSize = value;
                this.OnPropertyChanged("FontSize");

                if (fontSize < 8)
                {
                    this.fontSize = 8;
                    this.OnPropertyChanged("FontSize");
                }
            }
        }

        private FontStyle fontStyle = FontStyle.Normal;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Font", Order = 43, Name = "Style")]
        [DefaultValue(FontStyle.Normal)]
        public FontStyle FontStyle
        {
            // Reading the property also keeps Font_Style in step with the enum name.
            get
            {
                // Because the Font_Style setter compares ordinally and returns on equal strings,
                // only the first read after a mismatch raises a Font_Style notification. Later
                // reads are silent.
                Font_Style = fontStyle.ToString();
                return fontStyle;
            }
            set
            {
                if (fontStyle == value)
                    return;

                // FontStyle is announced before Font_Style is refreshed. A listener reacting to
                // the first notification may still read the old Font_Style string.
                fontStyle = value;
                this.OnPropertyChanged("FontStyle");
                Font_Style = fontStyle.ToString();
            }
        }
        /// <summary>
        /// The initial "Normal" equals the name of the default FontStyle.Normal, so the two are in
        /// step before any read. This field is public, so code outside the class can change it
        /// without raising a notification.
        /// </summary>
        public string font_Style = "Normal";
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public string Font_Style
        {
            get
            {
                return this.font_Style;
            }
            set
            {
                if (string.Equals(font_Style, value, StringComparison.Ordinal))
                    return;

                font_Style = value;
                this.OnPropertyChanged("Font_Style");
            }
        }

        private FontWeight fontweight = FontWeight.Normal;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Font", Order = 44, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight Fontweight
        {
            // Reading the property also keeps Font_Weight in step with the enum name.
            get
            {
                Font_Weight = fontweight.ToString();
                return fontweight;
            }
            set
            {
                if (fontweight == value)
                    return;

                fontweight = value;
                this.OnPropertyChanged("Fontweight");
                Font_Weight = fontweight.ToString();
            }
        }
        /// <summary>
        /// The initial "Normal" equals the name of the default FontWeight.Normal. Like font_Style,
        /// this field is public and can be written without raising a notification.
        /// </summary>
        public string font_Weight = "Normal";
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public string Font_Weight
        {
            get
            {
                return this.font_Weight;
            }
            set
            {
                if (string.Equals(font_Weight, value, StringComparison.Ordinal))
                    return;

                font_Weight = value;
                this.OnPropertyChanged("Font_Weight");
            }
        }

        /// <summary>
        /// The default is Lable, so a new object lays out as a label. GridRowHeight1 is then SizeH
        /// minus 10 and GridRowHeight2 is 0.
        /// </summary>
        private TextObjGraphicType graphicType = TextObjGraphicType.Lable;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Style", Order = 50, Name = "Type")]
        public TextObjGraphicType GraphicType
        {
            get
            {
                return this.graphicType;
            }
            // Every derived flag and grid row depends on the type, so all of them are notified
            // with it.
            set
            {
                if (graphicType == value)
                    return;

                // PointsPolygonArrowLeft is not among these notifications because its points
                // depend only on size and border width, not on the type.
                graphicType = value;
                this.OnPropertyChanged("GType");
                this.OnPropertyChanged("IsLable");
                this.OnPropertyChanged("GridRowHeight1");
                this.OnPropertyChanged("GridRowHeight2");
                this.OnPropertyChanged("IsGroupBox");
                this.OnPropertyChanged("IsButton");
                this.OnPropertyChanged("IsArrowButtonLeft");
                this.OnPropertyChanged("GraphicType");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int GType
        {
            get
            {
                return GetGraphicType(this.graphicType);
            }
        }

        /// <summary>
        /// Maps the types to 1 through 5 in declaration order. Any other value falls back to 1,
        /// which is the label layout.
        /// </summary>
        private int GetGraphicType(TextObjGraphicType graphicType)
        {
            // The numbers follow the enum members as listed, from 1 for Lable to 5 for
            // ArrowButtonRight. The default branch only catches values outside those five, such as
            // a cast integer.
            int graphic;
            switch (graphicType)
            {
                case TextObjGraphicType.Lable:
                    graphic = 1;
                    break;
                case TextObjGraphicType.Groupbox:
                    graphic = 2;
                    break;
                case TextObjGraphicType.Button:
                    graphic = 3;
                    break;
                case TextObjGraphicType.ArrowButtonLeft:
                    graphic = 4;
                    break;
                case TextObjGraphicType.ArrowButtonRight:
                    graphic = 5;
                    break;
                default:
                    graphic = 1;
                    break;
            }
            return graphic;
        }

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public bool IsLable
        {
            get
            {
                // The four flags cover every type except ArrowButtonRight. For ArrowButtonRight
                // all of them are false, which is why both grid rows fall to 0 for it.
                if (graphicType == TextObjGraphicType.Lable)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public bool IsGroupBox
        {
            get
            {
                if (graphicType == TextObjGraphicType.Groupbox)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public bool IsButton
        {
            get
            {
                if (graphicType == TextObjGraphicType.Button)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public bool IsArrowButtonLeft
        {
            get
            {
                if (graphicType == TextObjGraphicType.ArrowButtonLeft)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The width is not clamped. A negative value moves the polygon points outward instead of
        /// inward, so a border of -2 puts the tip at x -2.
        /// </summary>
        private int borderWidth = 0;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Style", Order = 51, Name = "Border width")]
        public int BorderWidth
        {
            get
            {
                return this.borderWidth;
            }
            // The arrow polygon is inset by this width, so it is notified too.
            set
            {
                if (borderWidth == value)
                    return;

                // The grid rows do not read the border width, so only the polygon and the width
                // itself are announced.
                borderWidth = value;
                this.OnPropertyChanged("PointsPolygonArrowLeft");
                this.OnPropertyChanged("BorderWidth");
            }
        }

        private string borderColor { get; set; }
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Style", Order = 52, Name = "Border color")]
        public string BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                if (string.Equals(borderColor, value, StringComparison.Ordinal))
                    return;

                borderColor = value;
                this.OnPropertyChanged("BorderColor");
            }
        }

        private string groupboxColor { get; set; }
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Style", Order = 53, Name = "Groupbox color")]
        public string GroupboxColor
        {
            get
            {
                return this.groupboxColor;
            }
            set
            {
                if (string.Equals(groupboxColor, value, StringComparison.Ordinal))
                    return;

                groupboxColor = value;
                this.OnPropertyChanged("GroupboxColor");
            }
        }
        /// <summary>
        /// The default of 20 gives a group box a first row of 10.
        /// </summary>
        private int groupbox_SplitPoint = 20;
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Style", Order = 54, Name = "Groupbox split point")]
        public int Groupbox_SplitPoint
        {
            get
            {
                return this.groupbox_SplitPoint;
            }
            // The first grid row is derived from this value and the second from the first, so both
            // are notified.
            set
            {
                if (groupbox_SplitPoint == value)
                    return;
                groupbox_SplitPoint = value;

                // Row 2 is announced as well, even though only row 1 reads the split point
                // directly, because row 2 is computed from row 1.
                this.OnPropertyChanged("GridRowHeight1");
                this.OnPropertyChanged("GridRowHeight2");
                this.OnPropertyChanged("Groupbox_SplitPoint");
            }
        }

        #region Implementation of IClone

        /// <summary>
        /// Every stored setting is copied, the text as stored, not upper-cased, and the copy gets
        /// its own copy of Data.
        /// </summary>
        public object Clone()
        {
            // The initializer runs after the new object's constructor. Each copied setting
            // overwrites the constructor default only when it differs, since equal values return
            // early. The constructor's new Faceplate and its ViewText are replaced by the copied
            // Data and text.
            return new TextObject()
            {
                Data = CopyOfData(),
                SizeW = this.SizeW,
                SizeH = this.SizeH,
                ViewText = this.viewText,
                UseTranslations = this.UseTranslations,
                CapitelLetters = this.CapitelLetters,
                ForegroundColor = this.ForegroundColor,
                BackgroundColor = this.BackgroundColor,
                Horizontalalignment = this.Horizontalalignment,
                Verticalalignment = this.Verticalalignment,
                FontFamily = this.FontFamily,
                FontSize = this.FontSize,
                FontStyle = this.FontStyle,
                Fontweight = this.Fontweight,
                GraphicType = this.GraphicType,
                BorderWidth = this.BorderWidth,
                BorderColor = this.BorderColor,
                GroupboxColor = this.GroupboxColor,
                Groupbox_SplitPoint = this.Groupbox_SplitPoint,
                LinkTarget = this.LinkTarget
            };
        }
        #endregion

        #endregion

        #region Link via Targedt ID

        /// <summary>
        /// There is no initializer and the constructor does not set it, so a new object has no link
        /// target (null) until one is assigned.
        /// </summary>
        private string linkTarget;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Link", Order = 51, Name = "Link Target")]
        public string LinkTarget
        {
            get
            {
                return this.linkTarget;
            }
            set
            {
                if (string.Equals(linkTarget, value, StringComparison.Ordinal))
                    return;
                linkTarget = value;
                this.OnPropertyChanged("LinkTarget");
            }
        }
        #endregion

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public override bool Connection
        {
            // True only when HmiStatus is set. No other runtime data is checked.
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

        /// <summary>
        /// useTranslations and borderWidth are assigned through their fields, so they raise no
        /// change notification. FontSize = 14 is a no-op because the field already holds 14.
        /// </summary>
        public TextObject()
        {
            // The two strings are passed unchanged to SetObjectTypInfo on the base class.
            this.SetObjectTypInfo("Text object", "xHMI Generic object V1.0 2021-03-24");

            // These four colors go through their setters, so each raises a notification. They
            // replace the null that the backing auto-properties start with.
            this.BackgroundColor = "#0000FFFF";
            this.ForegroundColor = "#C00000";
            this.GroupboxColor = "#0000FFFF";
            this.BorderColor = "#FF000000";
            this.useTranslations = true;
            this.borderWidth = 0;

            // These are written directly because the size fields already hold 40 and 60, and the
            // SizeH and SizeW setters would return early. As a result the constructor does not
            // touch the mouse rectangle.
            this.Height = 40;
            this.Width = 60;
            this.FontSize = 14;

            // This runs the ViewText setter, which stores "ABC" and raises a notification. Clone
            // later replaces it with the source's stored text.
            this.ViewText = "ABC";

            // Each new object gets its own Faceplate. Clone then replaces it with the result of
            // CopyOfData.
            this.Data = new Faceplate();
        }

    }
}
