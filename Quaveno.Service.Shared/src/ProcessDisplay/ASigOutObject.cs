/*
 * Holds the display settings of an analog output faceplate: visibility flags for operating modes,
 * a clamped size, value and unit fonts, unit text, decimals and an interlock link string. Each
 * setter skips unchanged values, raises change notifications by property name, and raises a second
 * round after clamping a value below its minimum. Width and the unit text width drive the value
 * column widths. The read-only layout properties recompute these widths on every read, so they
 * follow the current size. Connection and the manual-mode highlight are read from HmiStatus. Clone
 * builds a new instance through the same setters and gives it its own copy of Data.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Faceplate model for an analog output. It has the same layout and font settings as the input
    /// but no bar chart, plus a manual-mode highlight and an interlock link string.
    /// </summary>
    [DataContract]
    public class ASigOutObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// Unlike ShowHighlightManualMode, this does not check the status type, so a status of any
        /// type reports connected.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                // Any non-null HmiStatus counts as connected.
                if (HmiStatus != null)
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
        /// Starts true, matching its DefaultValue, so an untouched faceplate shows the manual mode.
        /// </summary>
        private bool showManualMode = true;

        [DataMember]
        [Display(GroupName = "View", Order = 2, Name = "Show manual mode ")]
        [DefaultValue(true)]
        public bool ShowManualMode
        {
            get { return showManualMode; }
            set
            {
                // The equality guard keeps repeated assignments silent. The constructor and Clone
                // depend on this, because they assign values that often equal the defaults.
                if (showManualMode == value)
                    return;

                showManualMode = value;
                // Notifications use string literals, so renaming a property without updating its
                // string leaves bindings without updates.
                OnPropertyChanged("ShowManualMode");
            }
        }

        private bool highlightManualMode = true;

        [DataMember]
        [Display(GroupName = "View", Order = 6, Name = "Highlight manual mode")]
        [DefaultValue(true)]
        public bool HighlightManualMode
        {
            get { return highlightManualMode; }
            set
            {
                if (highlightManualMode == value)
                    return;

                highlightManualMode = value;
                // The derived highlight flag depends on this setting, so it is re-notified.
                OnPropertyChanged("ShowHighlightManualMode");

                OnPropertyChanged("HighlightManualMode");
            }
        }

        /// <summary>
        /// Has no setter. Its value changes with HmiStatus as well as with HighlightManualMode.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool ShowHighlightManualMode
        {
            get
            {

                // The highlight is tested only against ASigOut_Status. For any other status type it
                // is false even if manual mode is active.
                if (HmiStatus != null && HmiStatus is ASigOut_Status)
                {
                    // The highlight is true only when the status reports Man and highlighting is
                    // enabled.
                    if ((HmiStatus as ASigOut_Status).Man && highlightManualMode) return true;
                    else return false;
                }
                else
                {
                    return false;
                }
            }
        }

        private bool showAutoMode = true;

        /// <summary>
        /// This flag and the two other Show...Mode flags are plain toggles. None of them feeds a
        /// derived property in this class, so each notifies only its own name.
        /// </summary>
        [DataMember]
        [Display(GroupName = "View", Order = 3, Name = "Show auto mode ")]
        [DefaultValue(true)]
        public bool ShowAutoMode
        {
            get { return showAutoMode; }
            set
            {
                if (showAutoMode == value)
                    return;

                showAutoMode = value;
                OnPropertyChanged("ShowAutoMode");
            }
        }

        private bool showExtMode = true;

        [DataMember]
        [Display(GroupName = "View", Order = 4, Name = "Show external mode ")]
        [DefaultValue(true)]
        public bool ShowExtMode
        {
            get { return showExtMode; }
            set
            {
                if (showExtMode == value)
                    return;

                showExtMode = value;
                OnPropertyChanged("ShowExtMode");
            }
        }


        /// <summary>
        /// The width feeds ValueSize, ValueTextSize and GridColumnWidth1, which is why its setter
        /// notifies all three.
        /// </summary>
        private int sizeW = 150;

        [DataMember]
        [Display(GroupName = "Size", Order = 5, Name = "Width")]
        [DefaultValue(150)]
        public int SizeW
        {
            get { return sizeW; }
            set
            {
                // The guard compares the raw value before clamping. Setting 100 while the width is
                // 150 still passes, raises notifications with 100, then clamps back to 150 and
                // raises them again.
                if (sizeW == value)
                    return;

                sizeW = value;
                // Listeners reading during this first round see the raw width. With 100, ValueSize
                // reads 100 - 55 = 45 until the clamp below runs.
                OnPropertyChanged("ValueSize");
                OnPropertyChanged("ValueTextSize");
                OnPropertyChanged("GridColumnWidth1");
                OnPropertyChanged("SizeW");

                // The output faceplate has a fixed minimum width of 150, which is also its
                // default. ValueSize therefore stays at 95 or more.
                if (sizeW < 150)
                {
                    sizeW = 150;
                    OnPropertyChanged("ValueSize");
                    OnPropertyChanged("ValueTextSize");
                    OnPropertyChanged("GridColumnWidth1");
                    OnPropertyChanged("SizeW");
                }
                // Width receives the clamped value, so this setter never pushes a width under 150
                // into it.
                Width = sizeW;
            }
        }

        /// <summary>
        /// No derived property here depends on the height, so the setter notifies SizeH alone.
        /// </summary>
        private int sizeH = 75;

        [DataMember]
        [Display(GroupName = "Size", Order = 6, Name = "Height")]
        [DefaultValue(75)]
        public int SizeH
        {
            get { return sizeH; }
            set
            {
                if (sizeH == value)
                    return;
                sizeH = value;
                OnPropertyChanged("SizeH");

                // The height floor is 75, the same as the input faceplate.
                if (sizeH < 75)
                {
                    sizeH = 75;
                    OnPropertyChanged("SizeH");
                }

                // Height receives the clamped value, like Width in SizeW.
                Height = sizeH;
            }
        }

        /// <summary>
        /// Sets the unit column width. It is subtracted from ValueSize to give ValueTextSize, which
        /// is why only ValueTextSize is re-notified.
        /// </summary>
        private int unitTextSize = 30;

        [DataMember]
        [Display(GroupName = "Size", Order = 7, Name = "Unit width")]
        [DefaultValue(30)]
        public int UnitTextSize
        {
            get { return unitTextSize; }
            set
            {

                if (unitTextSize == value)
                    return;
                unitTextSize = value;
                OnPropertyChanged("ValueTextSize");
                OnPropertyChanged("UnitTextSize");

                // The unit column minimum is 20. With the minimum width, ValueTextSize is at most
                // 95 - 20 = 75.
                if (unitTextSize < 20)
                {
                    unitTextSize = 20;
                    OnPropertyChanged("ValueTextSize");
                    OnPropertyChanged("UnitTextSize");
                }
            }
        }


        /// <summary>
        /// Only caches the last computed result. The getter overwrites it on each read, and its
        /// initial 95 equals the value at the default width.
        /// </summary>
        private int valueSize = 95;

        [Display(AutoGenerateField = false)]
        public int ValueSize
        {
            get
            {

                // This is recomputed on every read. With the default width, 150 - 55 = 95.
                valueSize = sizeW - 55;
                return valueSize;
            }
        }

        private int valueTextSize = 65;

        [Display(AutoGenerateField = false)]
        public int ValueTextSize
        {
            get
            {
                // With the default width 150 and unit width 30, this gives 95 - 30 = 65, the same
                // as the field's initial value.
                valueTextSize = ValueSize - UnitTextSize;
                return valueTextSize;
            }
        }

        /// <summary>
        /// GridColumnWidth1 is sizeW - 51, so it always exceeds ValueSize by 4, e.g. 99 against 95
        /// at the default width.
        /// </summary>
        private int gridColumnWidth1 = 89;

        [Display(AutoGenerateField = false)]
        public int GridColumnWidth1
        {
            get
            {
                // The initial field value 89 is replaced on first read, giving 99 at the default
                // width.
                gridColumnWidth1 = sizeW - 51;
                return gridColumnWidth1;
            }
        }

        #region Value font properties
        /// <summary>
        /// The value font starts at 18. The setter below enforces a minimum of 8.
        /// </summary>
        private int fontSizeValue = 18;

        [DataMember]
        [Display(GroupName = "Font value", Order = 10, Name = "Font size")]
        [DefaultValue(18)]
        public int FontSizeValue
        {
            get
            {

                return fontSizeValue;
            }
            set
            {
                if (fontSizeValue == value)
                    return;

                fontSizeValue = value;
                OnPropertyChanged("FontSizeValue");

                // Setting 5 first notifies with 5, then stores 8 and notifies again.
                if (fontSizeValue < 8)
                {
                    fontSizeValue = 8;
                    OnPropertyChanged("FontSizeValue");
                }

            }
        }

        /// <summary>
        /// The weight is kept as an enum and mirrored into the string Font_Weight_Value. The enum
        /// is serialized, while the mirror has no DataMember and is kept in step only by this
        /// property.
        /// </summary>
        private FontWeight fontweightValue = FontWeight.Bold;

        [DataMember]
        [Display(GroupName = "Font value", Order = 11, Name = "Weight")]
        [DefaultValue(FontWeight.Bold)]
        public FontWeight FontweightValue
        {
            get
            {
                // Reading the weight resyncs its string mirror.
                Font_Weight_Value = fontweightValue.ToString();
                return fontweightValue;
            }
            set
            {
                if (fontweightValue == value)
                    return;

                fontweightValue = value;
                OnPropertyChanged("FontweightValue");

                // The mirror's own equality guard means this notifies Font_Weight_Value only when
                // the text actually differs.
                Font_Weight_Value = fontweightValue.ToString();
            }
        }

        private string font_Weight_Value = "Bold";

        [Display(AutoGenerateField = false)]
        public string Font_Weight_Value
        {
            get { return font_Weight_Value; }
            set
            {
                // The ordinal comparison treats a difference in case as a change and raises a
                // notification.
                if (string.Equals(font_Weight_Value, value, System.StringComparison.Ordinal))
                    return;

                font_Weight_Value = value;
                OnPropertyChanged("Font_Weight_Value");
            }
        }

        #endregion
        #region Unit font properties
        /// <summary>
        /// The unit font starts at 12 and has the same minimum of 8 as the value font.
        /// </summary>
        private int fontSizeUnit = 12;

        [DataMember]
        [Display(GroupName = "Font unit", Order = 12, Name = "Font size")]
        [DefaultValue(12)]
        public int FontSizeUnit
        {
            get { return fontSizeUnit; }
            set
            {
                if (fontSizeUnit == value)
                    return;

                fontSizeUnit = value;
                OnPropertyChanged("FontSizeUnit");

                if (fontSizeUnit < 8)
                {
                    fontSizeUnit = 8;
                    OnPropertyChanged("FontSizeUnit");
                }
            }
        }

        /// <summary>
        /// Mirrors into Font_Weight_Unit in the same way that FontweightValue mirrors into
        /// Font_Weight_Value.
        /// </summary>
        private FontWeight fontweightUnit = FontWeight.Normal;

        [DataMember]
        [Display(GroupName = "Font unit", Order = 13, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight FontweightUnit
        {
            get
            {
                // Reading the weight resyncs its string mirror.
                Font_Weight_Unit = fontweightUnit.ToString();
                return fontweightUnit;
            }
            set
            {
                if (fontweightUnit == value)
                    return;

                fontweightUnit = value;
                OnPropertyChanged("FontweightUnit");
                Font_Weight_Unit = fontweightUnit.ToString();
            }
        }

        private string font_Weight_Unit = "Normal";

        [Display(AutoGenerateField = false)]
        public string Font_Weight_Unit
        {
            get { return font_Weight_Unit; }
            set
            {
                if (string.Equals(font_Weight_Unit, value, System.StringComparison.Ordinal))
                    return;

                font_Weight_Unit = value;
                OnPropertyChanged("Font_Weight_Unit");
            }
        }




        #endregion


        #region Other properties

        /// <summary>
        /// Starts empty. Any string, including null, is accepted without a check.
        /// </summary>
        private string displayUnit = "";

        [DataMember]
        [Display(GroupName = "Misc", Order = 20)]
        public string DisplayUnit
        {
            get { return displayUnit; }
            set
            {
                if (string.Equals(displayUnit, value, System.StringComparison.Ordinal))
                    return;

                displayUnit = value;
                OnPropertyChanged("DisplayUnit");
            }
        }

        /// <summary>
        /// Starts at 1. No range is enforced here, so any int is stored as given.
        /// </summary>
        private int decimalPlaces = 1;

        [DataMember]
        [Display(GroupName = "Misc", Order = 21)]
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set
            {
                if (decimalPlaces == value)
                    return;

                decimalPlaces = value;
                OnPropertyChanged("DecimalPlaces");
            }
        }



        /// <summary>
        /// The backing field name differs from the property; the property name is what gets
        /// serialized and notified.
        /// </summary>
        private string linkBlockIDStr1 = "";

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 30, Name = "Protection force (pFrc)")]
        public string Protection_Force
        {
            // Stored as free text. No format check is made on the link value.
            get { return linkBlockIDStr1; }
            set
            {
                if (string.Equals(linkBlockIDStr1, value, System.StringComparison.Ordinal))
                    return;

                linkBlockIDStr1 = value;

                OnPropertyChanged("Protection_Force");
            }
        }

        #endregion
        public ASigOutObject()
        {
            // Both values equal their field initializers, so the guards return early and these
            // assignments raise no notification.
            DecimalPlaces = 1;
            DisplayUnit = "";
            SizeH = 75;
            SizeW = 150;

            // Height and Width are assigned directly, because the setters skip unchanged values
            // that equal their defaults.
            Height = SizeH;
            Width = SizeW;


            // Every new instance starts with a fresh Faceplate. Clone replaces it with CopyOfData
            // through the object initializer.
            Data = new Faceplate();


        }

        #region Clone

        /// <summary>
        /// The copy gets its own copy of Data, and every other setting is copied.
        /// </summary>
        public object Clone()
        {
            // The initializer runs after the constructor, so each value passes through its setter
            // with the same guards and clamps. Values already within the minimums are kept
            // unchanged. Copying FontweightValue and FontweightUnit through their setters also
            // rebuilds the copy's string mirrors. Reading them here resyncs the mirrors of the
            // source as well.
            return new ASigOutObject
            {
                Data = CopyOfData(),
                ShowManualMode = this.ShowManualMode,
                HighlightManualMode = this.HighlightManualMode,
                ShowAutoMode = this.ShowAutoMode,
                ShowExtMode = this.ShowExtMode,
                SizeW = this.SizeW,
                SizeH = this.SizeH,
                UnitTextSize = this.UnitTextSize,
                FontSizeValue = this.FontSizeValue,
                FontweightValue = this.FontweightValue,
                FontSizeUnit = this.FontSizeUnit,
                FontweightUnit = this.FontweightUnit,
                DisplayUnit = this.DisplayUnit,
                DecimalPlaces = this.DecimalPlaces,
                Protection_Force = this.Protection_Force
            };
        }




        #endregion
    }
}
