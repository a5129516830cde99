/*
 * Holds the settings of a serializable display tile for one analog output; the Display attributes
 * group these settings for an editor. Each setter returns early when the value is unchanged,
 * stores the new value and raises property-change notifications. Size and font settings are then
 * clamped to a minimum and announced a second time. ValueSize, ValueTextSize and GridColumnWidth1
 * are recomputed from the width and unit width on every read, so the setters for those inputs also
 * announce the derived names. Each font weight is mirrored into a string property, and Clone
 * rebuilds a tile through the constructor and the public setters, so every clamp applies again to
 * the copy.
 */
using Ralronix.Domain.Common.ProcessDisplay;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Display tile for one analog output. Its sizing and font rules match the input tile, but the
    /// width has a fixed minimum and there is no bar graph.
    /// </summary>
    [DataContract]
    public class ASigOutObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// The four mode flags start as true. Only highlightManualMode also feeds a derived
        /// property, ShowHighlightManualMode.
        /// </summary>
        private bool showManualMode = true;
        private bool highlightManualMode = true;
        private bool showAutoMode = true;
        private bool showExtMode = true;
        /// <summary>
        /// These defaults equal the minimums that SizeW and SizeH enforce, so a tile left at its
        /// defaults is never clamped.
        /// </summary>
        private int sizeW = 150;
        private int sizeH = 75;
        private int unitTextSize = 30;
        /// <summary>
        /// These three cached fields are overwritten each time their getters run. Their initial
        /// values only matter until the first read.
        /// </summary>
        private int valueSize = 95;
        private int valueTextSize = 65;
        private int gridColumnWidth1 = 89;
        private int fontSizeValue = 18;
        private FontWeight fontweightValue = FontWeight.Bold;
        /// <summary>
        /// The string mirrors start as the ToString text of the default weights, so the first read
        /// of either weight getter finds equal text and raises no change.
        /// </summary>
        private string font_Weight_Value = "Bold";
        private int fontSizeUnit = 12;
        private FontWeight fontweightUnit = FontWeight.Normal;
        private string font_Weight_Unit = "Normal";
        /// <summary>
        /// The constructor assigns these same values again, so those setter calls return early.
        /// </summary>
        private string displayUnit = "";
        private int decimalPlaces = 1;
        /// <summary>
        /// Backs Protection_Force. The text is stored as given, and nothing in this class parses or
        /// resolves it.
        /// </summary>
        private string linkBlockIDStr1 = "";

        /// <summary>
        /// Hidden from the editor. It reports a connection as soon as any HmiStatus is attached,
        /// whatever its type.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public override bool Connection => this.HmiStatus != null;

        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "View", Order = 2, Name = "Show manual mode ")]
        public bool ShowManualMode
        {
            get => this.showManualMode;
            set
            {
                // The equality check stops repeated assignments of the same value from raising
                // notifications.
                if (this.showManualMode == value)
                    return;
                this.showManualMode = value;
                this.OnPropertyChanged("ShowManualMode");
            }
        }

        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "View", Order = 6, Name = "Highlight manual mode")]
        public bool HighlightManualMode
        {
            get => this.highlightManualMode;
            set
            {
                if (this.highlightManualMode == value)
                    return;
                this.highlightManualMode = value;
                // The derived highlight flag has no setter of its own, so it is re-announced here.
                this.OnPropertyChanged("ShowHighlightManualMode");
                this.OnPropertyChanged("HighlightManualMode");
            }
        }

        /// <summary>
        /// The highlight shows only when the status is an ASigOut_Status with Man set and
        /// highlighting is enabled. Any other status type gives false.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool ShowHighlightManualMode => this.HmiStatus != null && this.HmiStatus is ASigOut_Status && (this.HmiStatus as ASigOut_Status).Man && this.highlightManualMode;

        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "View", Order = 3, Name = "Show auto mode ")]
        public bool ShowAutoMode
        {
            get => this.showAutoMode;
            set
            {
                if (this.showAutoMode == value)
                    return;
                this.showAutoMode = value;
                this.OnPropertyChanged("ShowAutoMode");
            }
        }

        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "View", Order = 4, Name = "Show external mode ")]
        public bool ShowExtMode
        {
            get => this.showExtMode;
            set
            {
                if (this.showExtMode == value)
                    return;
                this.showExtMode = value;
                this.OnPropertyChanged("ShowExtMode");
            }
        }

        [DataMember]
        [DefaultValue(150)]
        [Display(GroupName = "Size", Order = 5, Name = "Width")]
        public int SizeW
        {
            get => this.sizeW;
            set
            {
                if (this.sizeW == value)
                    return;
                this.sizeW = value;
                // The derived names are announced before SizeW itself. Example: setting 120 stores
                // 120 and announces all four names, then the clamp raises it to 150, announces
                // them again, and Width becomes 150.
                this.OnPropertyChanged("ValueSize");
                this.OnPropertyChanged("ValueTextSize");
                this.OnPropertyChanged("GridColumnWidth1");
                this.OnPropertyChanged("SizeW");
                // Unlike the input tile, the minimum width is 150 regardless of any graphic
                // setting. The raw value is announced first, then re-announced if it is clamped.
                if (this.sizeW < 150)
                {
                    this.sizeW = 150;
                    this.OnPropertyChanged("ValueSize");
                    this.OnPropertyChanged("ValueTextSize");
                    this.OnPropertyChanged("GridColumnWidth1");
                    this.OnPropertyChanged("SizeW");
                }
                // Width is assigned only after the clamp, so this setter never leaves Width below
                // 150.
                this.Width = this.sizeW;
            }
        }

        [DataMember]
        [DefaultValue(75)]
        [Display(GroupName = "Size", Order = 6, Name = "Height")]
        public int SizeH
        {
            get => this.sizeH;
            set
            {
                // Example: setting 60 while the height is 75 stores 60 and raises SizeH, then the
                // clamp restores 75 and raises SizeH again. The comparison is against the stored
                // value, so the first notification still fires.
                if (this.sizeH == value)
                    return;
                this.sizeH = value;
                this.OnPropertyChanged("SizeH");
                // The height is never less than 75. The final value is copied into Height.
                if (this.sizeH < 75)
                {
                    this.sizeH = 75;
                    this.OnPropertyChanged("SizeH");
                }
                this.Height = this.sizeH;
            }
        }

        [DataMember]
        [DefaultValue(30)]
        [Display(GroupName = "Size", Order = 7, Name = "Unit width")]
        public int UnitTextSize
        {
            get => this.unitTextSize;
            set
            {
                if (this.unitTextSize == value)
                    return;
                // Example: setting 10 at width 150 is clamped to 20, so ValueTextSize becomes 95
                // minus 20, which is 75. That is the largest value it can take at the minimum
                // width.
                this.unitTextSize = value;
                this.OnPropertyChanged("ValueTextSize");
                this.OnPropertyChanged("UnitTextSize");
                // The unit width has a lower bound of 20. ValueTextSize depends on it, so it is
                // announced both times.
                if (this.unitTextSize >= 20)
                    return;
                this.unitTextSize = 20;
                this.OnPropertyChanged("ValueTextSize");
                this.OnPropertyChanged("UnitTextSize");
            }
        }

        [Display(AutoGenerateField = false)]
        public int ValueSize
        {
            get
            {
                // Example: width 150 gives ValueSize 95, ValueTextSize 65 with the default unit
                // width of 30, and GridColumnWidth1 99.
                this.valueSize = this.sizeW - 55;
                return this.valueSize;
            }
        }

        [Display(AutoGenerateField = false)]
        public int ValueTextSize
        {
            get
            {
                // Reads through both getters, so it uses the current width and the clamped unit
                // width. At width 150 with the default unit width of 30, it gives 65.
                this.valueTextSize = this.ValueSize - this.UnitTextSize;
                return this.valueTextSize;
            }
        }

        [Display(AutoGenerateField = false)]
        public int GridColumnWidth1
        {
            get
            {
                // At any width, this is four more than ValueSize. It has no setter of its own and
                // changes only through SizeW.
                this.gridColumnWidth1 = this.sizeW - 51;
                return this.gridColumnWidth1;
            }
        }

        [DataMember]
        [DefaultValue(18)]
        [Display(GroupName = "Font value", Order = 10, Name = "Font size")]
        public int FontSizeValue
        {
            get => this.fontSizeValue;
            set
            {
                // Example: setting 5 stores 5 and notifies, then the floor sets 8 and notifies
                // again. Values of 8 and above are kept as given.
                if (this.fontSizeValue == value)
                    return;
                this.fontSizeValue = value;
                this.OnPropertyChanged("FontSizeValue");
                // The font size is held at 8 or more.
                if (this.fontSizeValue >= 8)
                    return;
                this.fontSizeValue = 8;
                this.OnPropertyChanged("FontSizeValue");
            }
        }

        [DataMember]
        [DefaultValue(FontWeight.Bold)]
        [Display(GroupName = "Font value", Order = 11, Name = "Weight")]
        public FontWeight FontweightValue
        {
            get
            {
                // Reading the weight keeps the string mirror in step. The mirror's setter raises a
                // change only when the text differs.
                this.Font_Weight_Value = this.fontweightValue.ToString();
                return this.fontweightValue;
            }
            set
            {
                if (this.fontweightValue == value)
                    return;
                this.fontweightValue = value;
                this.OnPropertyChanged("FontweightValue");
                // The enum notification is raised before the mirror's, and the mirror notifies
                // only when its text actually changes.
                this.Font_Weight_Value = this.fontweightValue.ToString();
            }
        }

        [Display(AutoGenerateField = false)]
        public string Font_Weight_Value
        {
            get => this.font_Weight_Value;
            set
            {
                // An ordinal comparison, so text that differs only in letter case still counts as
                // a change and is notified.
                if (string.Equals(this.font_Weight_Value, value, StringComparison.Ordinal))
                    return;
                this.font_Weight_Value = value;
                this.OnPropertyChanged("Font_Weight_Value");
            }
        }

        [DataMember]
        [DefaultValue(12)]
        [Display(GroupName = "Font unit", Order = 12, Name = "Font size")]
        public int FontSizeUnit
        {
            get => this.fontSizeUnit;
            set
            {
                if (this.fontSizeUnit == value)
                    return;
                this.fontSizeUnit = value;
                this.OnPropertyChanged("FontSizeUnit");
                // Same floor of 8 as the value font. Setting 0 ends at 8 after two FontSizeUnit
                // notifications.
                if (this.fontSizeUnit >= 8)
                    return;
                this.fontSizeUnit = 8;
                this.OnPropertyChanged("FontSizeUnit");
            }
        }

        [DataMember]
        [DefaultValue(FontWeight.Normal)]
        [Display(GroupName = "Font unit", Order = 13, Name = "Weight")]
        public FontWeight FontweightUnit
        {
            get
            {
                // The same mirror sync as the value weight: reading the unit weight can raise
                // Font_Weight_Unit if the stored text has drifted.
                this.Font_Weight_Unit = this.fontweightUnit.ToString();
                return this.fontweightUnit;
            }
            set
            {
                if (this.fontweightUnit == value)
                    return;
                this.fontweightUnit = value;
                this.OnPropertyChanged("FontweightUnit");
                this.Font_Weight_Unit = this.fontweightUnit.ToString();
            }
        }

        [Display(AutoGenerateField = false)]
        public string Font_Weight_Unit
        {
            get => this.font_Weight_Unit;
            set
            {
                if (string.Equals(this.font_Weight_Unit, value, StringComparison.Ordinal))
                    return;
                this.font_Weight_Unit = value;
                this.OnPropertyChanged("Font_Weight_Unit");
            }
        }

        [DataMember]
        [Display(GroupName = "Misc", Order = 20)]
        public string DisplayUnit
        {
            get => this.displayUnit;
            set
            {
                // A null value is not ordinally equal to the empty default, so assigning null is
                // stored and notified.
                if (string.Equals(this.displayUnit, value, StringComparison.Ordinal))
                    return;
                this.displayUnit = value;
                this.OnPropertyChanged("DisplayUnit");
            }
        }

        [DataMember]
        [Display(GroupName = "Misc", Order = 21)]
        public int DecimalPlaces
        {
            get => this.decimalPlaces;
            set
            {
                // No range is applied here. Any int, including a negative one, is stored and
                // notified.
                if (this.decimalPlaces == value)
                    return;
                this.decimalPlaces = value;
                this.OnPropertyChanged("DecimalPlaces");
            }
        }

        /// <summary>
        /// This stores the text given for the pFrc link under the property name Protection_Force.
        /// Changes are compared ordinally, so a change of letter case counts as a change.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 30, Name = "Protection force (pFrc)")]
        public string Protection_Force
        {
            get => this.linkBlockIDStr1;
            set
            {
                if (string.Equals(this.linkBlockIDStr1, value, StringComparison.Ordinal))
                    return;
                this.linkBlockIDStr1 = value;
                this.OnPropertyChanged("Protection_Force");
            }
        }

        public ASigOutObject()
        {
            // The setters run so the size clamps apply and Width and Height match SizeW and SizeH.
            this.DecimalPlaces = 1;
            this.DisplayUnit = "";
            // SizeH is set before SizeW, and the two do not depend on each other. The fields
            // already hold 75 and 150, so both setters return before touching Height or Width, and
            // the next two lines are what actually set the size.
            this.SizeH = 75;
            this.SizeW = 150;
            this.Height = this.SizeH;
            this.Width = this.SizeW;
            // Each new tile gets its own Faceplate. Clone replaces it with a copy of the source
            // tile's Data.
            this.Data = new Faceplate();
        }

        /// <summary>
        /// Every setting is copied, and the copy gets its own copy of Data.
        /// </summary>
        public object Clone() => new ASigOutObject()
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
}
