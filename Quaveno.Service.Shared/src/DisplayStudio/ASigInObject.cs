/*
 * Holds the design-time settings and live display values for one analog-input faceplate element
 * that can be drawn as a plain value readout or as a vertical bar graph. Settable properties store
 * user choices, clamp sizes and fonts to minimums, and raise change notifications for every
 * computed property that depends on them so that bound views refresh. The read-only properties
 * turn those settings and the current ASigIn_Status (the PV and four alarm limits) into pixel
 * lengths and offsets within a drawing area of Height minus 10. Width and Height of the base
 * object are kept in step with SizeW and SizeH whenever those are set.
 */
using Ralronix.Domain.Common.ProcessDisplay;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.DisplayStudio;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Only members marked DataMember are serialized; the computed layout properties carry
    /// Display(AutoGenerateField = false), which keeps them out of generated editor forms, and are
    /// recalculated on each read.
    /// </summary>
    [DataContract]
    public class ASigInObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        private ASigInGraphicType graphicType = ASigInGraphicType.None;
        private bool showManualMode = true;
        private bool showAutoMode = true;
        private bool showExtMode = true;
        private int sizeW = 150;
        private int sizeH = 75;
        private int unitTextSize = 30;
        private int valueSize = 95;
        private int valueTextSize = 65;
        private int gridColumnWidth1 = 89;
        private int fontSizeValue = 18;
        private FontWeight fontweightValue = FontWeight.Bold;
        private string font_Weight_Value = "Bold";
        private int fontSizeUnit = 12;
        private FontWeight fontweightUnit = FontWeight.Normal;
        private string font_Weight_Unit = "Normal";
        private string displayUnit = "";
        private int decimalPlaces = 1;
        private double barChartMin = 0.0;
        private double barChartMax = 100.0;

        /// <summary>
        /// Returns the base value unchanged; Connection reads it to report whether a status source
        /// is attached.
        /// </summary>
        public override object HmiStatus => base.HmiStatus;

        /// <summary>
        /// Raises IsBarGraph as well as GraphicType because IsBarGraph is derived from this value.
        /// Changing the type does not re-apply the width minimum; that minimum is checked only when
        /// SizeW is assigned.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Style", Order = 10, Name = "Graphic type")]
        public ASigInGraphicType GraphicType
        {
            get => this.graphicType;
            set
            {
                if (this.graphicType == value)
                    return;
                this.graphicType = value;
                this.OnPropertyChanged("IsBarGraph");
                this.OnPropertyChanged("GraphicType");
            }
        }

        [Display(AutoGenerateField = false)]
        public override bool Connection => this.HmiStatus != null;

        /// <summary>
        /// The equality guard here and in the other setters suppresses notifications when the same
        /// value is assigned again.
        /// </summary>
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "View", Order = 2, Name = "Show manual mode ")]
        public bool ShowManualMode
        {
            get => this.showManualMode;
            set
            {
                if (this.showManualMode == value)
                    return;
                this.showManualMode = value;
                this.OnPropertyChanged("ShowManualMode");
            }
        }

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

        /// <summary>
        /// Setting the width also affects ValueSize, ValueTextSize and GridColumnWidth1, so those
        /// are notified along with SizeW.
        /// </summary>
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
                this.OnPropertyChanged("ValueSize");
                this.OnPropertyChanged("ValueTextSize");
                this.OnPropertyChanged("GridColumnWidth1");
                this.OnPropertyChanged("SizeW");
                // The minimum width depends on the graphic type: 140 for None, 30 for BarGraph,
                // and no minimum for any other type. Notifications are raised first for the raw
                // value and again after clamping. Example: assigning 100 while the type is None
                // stores 140, giving ValueSize 85, GridColumnWidth1 89 and, with the default unit
                // width of 30, ValueTextSize 55.
                if (this.sizeW < 140 && this.graphicType == ASigInGraphicType.None)
                {
                    this.sizeW = 140;
                    this.OnPropertyChanged("ValueSize");
                    this.OnPropertyChanged("ValueTextSize");
                    this.OnPropertyChanged("GridColumnWidth1");
                    this.OnPropertyChanged("SizeW");
                }
                else if (this.sizeW < 30 && this.graphicType == ASigInGraphicType.BarGraph)
                {
                    this.sizeW = 30;
                    this.OnPropertyChanged("ValueSize");
                    this.OnPropertyChanged("ValueTextSize");
                    this.OnPropertyChanged("GridColumnWidth1");
                    this.OnPropertyChanged("SizeW");
                }
                // Runs after any clamping, so the base Width always receives the final stored
                // width.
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
                if (this.sizeH == value)
                    return;
                this.sizeH = value;
                this.OnPropertyChanged("SizeH");
                // Heights below 75 are raised to 75 after the first notification, and the clamped
                // value is then copied to the base Height, which drives every bar-graph
                // calculation below.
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
                this.unitTextSize = value;
                // ValueTextSize is computed from the unit width, so it is notified together with
                // UnitTextSize.
                this.OnPropertyChanged("ValueTextSize");
                this.OnPropertyChanged("UnitTextSize");
                // Values of 20 or more are kept as given; anything smaller is replaced by 20 and
                // both notifications are raised again.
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
            // Recomputed on every read from the stored width rather than taken from the field; at
            // the default width of 150 this gives 95.
            get
            {
                this.valueSize = this.sizeW - 55;
                return this.valueSize;
            }
        }

        [Display(AutoGenerateField = false)]
        public int ValueTextSize
        {
            get
            {
                // Reads the clamped UnitTextSize; at the defaults this is 95 minus 30, which gives
                // 65.
                this.valueTextSize = this.ValueSize - this.UnitTextSize;
                return this.valueTextSize;
            }
        }

        [Display(AutoGenerateField = false)]
        public int GridColumnWidth1
        {
            get
            {
                // At the default width of 150 this returns 99, replacing whatever the field held
                // before.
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
                if (this.fontSizeValue == value)
                    return;
                this.fontSizeValue = value;
                this.OnPropertyChanged("FontSizeValue");
                // Font sizes below 8 are replaced by 8 after the first notification; the unit font
                // setter follows the same rule.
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
            // Reading the weight also refreshes the Font_Weight_Value string from the enum name,
            // so this getter can raise a change notification for that string.
            get
            {
                this.Font_Weight_Value = this.fontweightValue.ToString();
                return this.fontweightValue;
            }
            set
            {
                if (this.fontweightValue == value)
                    return;
                this.fontweightValue = value;
                this.OnPropertyChanged("FontweightValue");
                // Keeps the string mirror in step whenever the enum value changes.
                this.Font_Weight_Value = this.fontweightValue.ToString();
            }
        }

        /// <summary>
        /// Holds the weight as its enum name, for example "Bold"; it is updated from the weight
        /// property's getter and setter and notifies only when the text actually differs.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Font_Weight_Value
        {
            get => this.font_Weight_Value;
            set
            {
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
                // Mirrors the unit weight into Font_Weight_Unit on each read, in the same way as
                // the value weight getter.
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
        [Display(GroupName = "Value", Order = 20, Name = "Display unit ")]
        public string DisplayUnit
        {
            get => this.displayUnit;
            set
            {
                if (string.Equals(this.displayUnit, value, StringComparison.Ordinal))
                    return;
                this.displayUnit = value;
                this.OnPropertyChanged("DisplayUnit");
            }
        }

        [DataMember]
        [Display(GroupName = "Value", Order = 21, Name = "Decimal places")]
        public int DecimalPlaces
        {
            get => this.decimalPlaces;
            set
            {
                if (this.decimalPlaces == value)
                    return;
                this.decimalPlaces = value;
                this.OnPropertyChanged("DecimalPlaces");
            }
        }

        [DataMember]
        [DefaultValue(0)]
        [Display(GroupName = "Value settings", Order = 50, Name = "Bar-Chart Min Value")]
        public double BarChartMin
        {
            get => this.barChartMin;
            set
            {
                // Every scale label, bar length and limit marker depends on the minimum, so all of
                // them are notified. Only the low out-of-bounds flag is raised here; the high flag
                // is raised by the maximum setter.
                if (this.barChartMin == value)
                    return;
                this.barChartMin = value;
                this.OnPropertyChanged("Scale20percent");
                this.OnPropertyChanged("Scale40percent");
                this.OnPropertyChanged("Scale60percent");
                this.OnPropertyChanged("Scale80percent");
                this.OnPropertyChanged("PVLength");
                this.OnPropertyChanged("PVPosition");
                this.OnPropertyChanged("PVLoLoPosition");
                this.OnPropertyChanged("PVLoPosition");
                this.OnPropertyChanged("PVHiPosition");
                this.OnPropertyChanged("PVHiHiPosition");
                this.OnPropertyChanged("PVOutOfBoundsLo");
                this.OnPropertyChanged("PVInsideBounds");
                this.OnPropertyChanged("BarChartMin");
            }
        }

        [DataMember]
        [DefaultValue(100)]
        [Display(GroupName = "Value settings", Order = 51, Name = "Bar-Chart Max Value")]
        public double BarChartMax
        {
            get => this.barChartMax;
            set
            {
                // Mirrors the minimum's setter but raises PVOutOfBoundsHi instead of
                // PVOutOfBoundsLo.
                if (this.barChartMax == value)
                    return;
                this.barChartMax = value;
                this.OnPropertyChanged("Scale20percent");
                this.OnPropertyChanged("Scale40percent");
                this.OnPropertyChanged("Scale60percent");
                this.OnPropertyChanged("Scale80percent");
                this.OnPropertyChanged("PVLength");
                this.OnPropertyChanged("PVPosition");
                this.OnPropertyChanged("PVLoLoPosition");
                this.OnPropertyChanged("PVLoPosition");
                this.OnPropertyChanged("PVHiPosition");
                this.OnPropertyChanged("PVHiHiPosition");
                this.OnPropertyChanged("PVOutOfBoundsHi");
                this.OnPropertyChanged("PVInsideBounds");
                this.OnPropertyChanged("BarChartMax");
            }
        }

        /// <summary>
        /// The drawable bar height is Height minus 10; with Height 75 this spacing is 0.2 times 65,
        /// which gives 13, and the 40/60 spacing is 26.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double Scale20_80distance => 0.2 * (this.Height - 10.0);

        [Display(AutoGenerateField = false)]
        public double Scale40_60distance => 0.4 * (this.Height - 10.0);

        /// <summary>
        /// Scale labels interpolate linearly between the two limits; with Min 0 and Max 100 they
        /// read 20, 40, 60 and 80.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double Scale20percent => this.barChartMin + (this.barChartMax - this.barChartMin) * 0.2;

        [Display(AutoGenerateField = false)]
        public double Scale40percent => this.barChartMin + (this.barChartMax - this.barChartMin) * 0.4;

        [Display(AutoGenerateField = false)]
        public double Scale60percent => this.barChartMin + (this.barChartMax - this.barChartMin) * 0.6;

        [Display(AutoGenerateField = false)]
        public double Scale80percent => this.barChartMin + (this.barChartMax - this.barChartMin) * 0.8;

        [Display(AutoGenerateField = false)]
        public bool IsBarGraph => this.GraphicType == ASigInGraphicType.BarGraph;

        [Display(AutoGenerateField = false)]
        public double PVLength
        {
            get
            {
                // Returns 0 when no analog-input status is present, so no bar is drawn.
                if (!(this.Status is ASigIn_Status status))
                    return 0.0;
                double pv = status.PV;
                // PV is clamped to the chart range so that the bar never exceeds the drawable
                // height.
                if (pv < this.BarChartMin)
                    pv = this.BarChartMin;
                else if (pv > this.BarChartMax)
                    pv = this.BarChartMax;
                // The bar length is the PV's fraction of the range times the drawable height.
                // Example: Min 0, Max 100, PV 50 and Height 75 give 0.5 times 65, which is 32.5.
                return (pv - this.BarChartMin) / (this.BarChartMax - this.BarChartMin) * (this.Height - 10.0);
            }
        }

        [Display(AutoGenerateField = false)]
        public double PVPosition
        {
            get
            {
                // Returns 100 when no status is available, instead of a computed offset.
                if (!(this.Status is ASigIn_Status status))
                    return 100.0;
                double pv = status.PV;
                if (pv < this.BarChartMin)
                    pv = this.BarChartMin;
                else if (pv > this.BarChartMax)
                    pv = this.BarChartMax;
                // Measured from the top of the bar area, so a higher PV gives a smaller offset.
                // With Min 0, Max 100, Height 75 and PV 80 the offset is 0.2 times 65, which is
                // 13; it and PVLength always add up to Height minus 10.
                return (1.0 - (pv - this.BarChartMin) / (this.BarChartMax - this.BarChartMin)) * (this.Height - 10.0);
            }
        }

        [Display(AutoGenerateField = false)]
        public double PVLoLoPosition
        {
            get
            {
                // A marker is placed only when the LoLo limit lies strictly inside the chart range
                // and below the Lo, Hi and HiHi limits; otherwise -100 is returned, a value
                // outside the 0 to Height-minus-10 range produced in the other case.
                if (!(this.Status is ASigIn_Status status) || status.LoLoLim <= this.BarChartMin || status.LoLoLim >= this.BarChartMax || (status.LoLoLim >= status.LoLim || status.LoLoLim >= status.HiLim) || status.LoLoLim >= status.HiHiLim)
                    return -100.0;
                // Example: LoLoLim 10 with range 0 to 100 and Height 75 gives 0.9 times 65, which
                // is 58.5 from the top.
                return (1.0 - (status.LoLoLim - this.BarChartMin) / (this.BarChartMax - this.BarChartMin)) * (this.Height - 10.0);
            }
        }

        [Display(AutoGenerateField = false)]
        public double PVLoPosition
        {
            get
            {
                // The Lo limit must be strictly inside the range, above LoLo and below Hi and
                // HiHi, or -100 is returned.
                if (!(this.Status is ASigIn_Status status) || status.LoLim <= this.BarChartMin || status.LoLim >= this.BarChartMax || (status.LoLim <= status.LoLoLim || status.LoLim >= status.HiLim) || status.LoLim >= status.HiHiLim)
                    return -100.0;
                return (1.0 - (status.LoLim - this.BarChartMin) / (this.BarChartMax - this.BarChartMin)) * (this.Height - 10.0);
            }
        }

        [Display(AutoGenerateField = false)]
        public double PVHiPosition
        {
            get
            {
                // The Hi limit must be strictly inside the range, above LoLo and Lo and below
                // HiHi, or -100 is returned.
                if (!(this.Status is ASigIn_Status status) || status.HiLim <= this.BarChartMin || status.HiLim >= this.BarChartMax || (status.HiLim <= status.LoLoLim || status.HiLim <= status.LoLim) || status.HiLim >= status.HiHiLim)
                    return -100.0;
                return (1.0 - (status.HiLim - this.BarChartMin) / (this.BarChartMax - this.BarChartMin)) * (this.Height - 10.0);
            }
        }

        [Display(AutoGenerateField = false)]
        public double PVHiHiPosition
        {
            get
            {
                // The HiHi limit must be strictly inside the range and above all three other
                // limits, or -100 is returned.
                if (!(this.Status is ASigIn_Status status) || status.HiHiLim <= this.BarChartMin || status.HiHiLim >= this.BarChartMax || (status.HiHiLim <= status.LoLoLim || status.HiHiLim <= status.LoLim) || status.HiHiLim <= status.HiLim)
                    return -100.0;
                return (1.0 - (status.HiHiLim - this.BarChartMin) / (this.BarChartMax - this.BarChartMin)) * (this.Height - 10.0);
            }
        }

        /// <summary>
        /// True when PV is at or above the maximum; PV exactly at the maximum counts as out of
        /// bounds, not inside.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool PVOutOfBoundsHi => !(this.Status is ASigIn_Status status) ? false : status.PV >= this.BarChartMax;

        /// <summary>
        /// True when PV is at or below the minimum, again with the boundary counted as out of
        /// bounds.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool PVOutOfBoundsLo => !(this.Status is ASigIn_Status status) ? false : status.PV <= this.BarChartMin;

        /// <summary>
        /// True only when PV lies strictly between the limits. All three flags are false when no
        /// analog-input status is present.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool PVInsideBounds => !(this.Status is ASigIn_Status status) ? false : status.PV > this.BarChartMin && status.PV < this.BarChartMax;

        public ASigInObject()
        {
            // These assignments go through the setters, but SizeH and SizeW equal their field
            // initializers, so those setters return early without setting the base size.
            this.DecimalPlaces = 1;
            this.DisplayUnit = "";
            this.SizeH = 75;
            this.SizeW = 150;
            this.GraphicType = ASigInGraphicType.None;
            // Explicit because the early return above leaves the base Height and Width unset.
            this.Height = this.SizeH;
            this.Width = this.SizeW;
            this.Data = new Faceplate();
        }

        /// <summary>
        /// The copy carries over only Data; every other property starts from the constructor
        /// defaults.
        /// </summary>
        public object Clone() => new ASigInObject()
        {
            Data = this.Data
        };
    }
}
