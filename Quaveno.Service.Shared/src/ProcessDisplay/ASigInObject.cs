/*
 * Models an analog-signal-input faceplate for a process display. It holds serializable settings:
 * graphic type, which control modes to show, size, value and unit fonts, display unit, decimal
 * places and the bar-chart range. Read-only properties derive layout widths and bar-chart geometry
 * from those settings and from the current PV and alarm limits. Most setters compare with the
 * stored value, store it and raise change notices for the property and for each derived property
 * that reads it. Several setters then clamp to a minimum and notify again. The size setters copy
 * the result into the base Width and Height, and the bar geometry reads Height minus a 10-unit
 * margin.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;


namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class ASigInObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {

        /// <summary>
        /// Returns the base value unchanged; Connection tests it only for null.
        /// </summary>
        public override object HmiStatus { get { return base.HmiStatus; } }

        #region General Ralronix properties

        /// <summary>
        /// Starts at None, so the 140 minimum in SizeW applies until the type is changed.
        /// </summary>
        private ASigInGraphicType graphicType = ASigInGraphicType.None;

        [DataMember]
        [Display(GroupName = "Style", Order = 10, Name = "Graphic type")]
        public ASigInGraphicType GraphicType
        {
            get { return graphicType; }
            // Also notifies IsBarGraph because that property is computed from this one. Changing
            // the type does not re-clamp the current width; the minimum for the type is only
            // checked when SizeW is next set.
            set
            {
                if (graphicType == value)
                    return;

                graphicType = value;
                OnPropertyChanged("IsBarGraph");
                OnPropertyChanged("GraphicType");
            }
        }


        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                // Any non-null status counts as connected, whatever its type. The bar-chart
                // properties below instead need an ASigIn_Status and fall back to fixed values
                // otherwise.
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

        #endregion


        #region Control mode

        /// <summary>
        /// The three mode flags default to true and only store and notify; no other member here
        /// reads them.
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
                if (showManualMode == value)
                    return;

                showManualMode = value;
                OnPropertyChanged("ShowManualMode");
            }
        }

        private bool showAutoMode = true;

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

        #endregion

        #region Visibility properties

        /// <summary>
        /// Default 150 gives ValueSize 95, ValueTextSize 65 (with the default unit width of 30) and
        /// GridColumnWidth1 99.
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
                if (sizeW == value)
                    return;

                // The value is stored and announced before clamping, so a too-small width is
                // briefly published and then replaced by a second round of the same four notices.
                sizeW = value;
                OnPropertyChanged("ValueSize");
                OnPropertyChanged("ValueTextSize");
                OnPropertyChanged("GridColumnWidth1");
                OnPropertyChanged("SizeW");

                // The minimum depends on the graphic type: 140 for None and 30 for BarGraph. Any
                // other type has no minimum here. Example: setting 100 with None stores 140, while
                // setting 100 with BarGraph keeps 100.
                if (sizeW < 140 && graphicType == ASigInGraphicType.None)
                {
                    sizeW = 140;
                    OnPropertyChanged("ValueSize");
                    OnPropertyChanged("ValueTextSize");
                    OnPropertyChanged("GridColumnWidth1");
                    OnPropertyChanged("SizeW");
                }
                else if (sizeW < 30 && graphicType == ASigInGraphicType.BarGraph)
                {
                    sizeW = 30;
                    OnPropertyChanged("ValueSize");
                    OnPropertyChanged("ValueTextSize");
                    OnPropertyChanged("GridColumnWidth1");
                    OnPropertyChanged("SizeW");
                }

                // Runs after clamping so the base Width always matches the stored, clamped SizeW.
                Width = sizeW;
            }
        }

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

                // Height has a floor of 75 whatever the graphic type. Setting 50 stores 75 after
                // two SizeH notices.
                if (sizeH < 75)
                {
                    sizeH = 75;
                    OnPropertyChanged("SizeH");
                }

                // The base Height set here is what the Scale distance properties and all PV length
                // and position properties read.
                Height = sizeH;
            }
        }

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

                // Floor of 20. Example: with SizeW 150 and a requested 10, the width becomes 20
                // and ValueTextSize becomes 95 - 20 = 75.
                if (unitTextSize < 20)
                {
                    unitTextSize = 20;
                    OnPropertyChanged("ValueTextSize");
                    OnPropertyChanged("UnitTextSize");
                }
            }
        }


        /// <summary>
        /// The field's initial value is never read; the getter overwrites it on every access.
        /// </summary>
        private int valueSize = 95;

        [Display(AutoGenerateField = false)]
        public int ValueSize
        {
            get
            {
                // Reserves 55 units of the width. Example: width 140 gives 85.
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
                // Reads through ValueSize, so it follows both SizeW and UnitTextSize. That is why
                // both setters notify it.
                valueTextSize = ValueSize - UnitTextSize;
                return valueTextSize;
            }
        }

        private int gridColumnWidth1 = 89;

        [Display(AutoGenerateField = false)]
        public int GridColumnWidth1
        {
            get
            {
                // Reserves 51 units. Example: width 150 gives 99, so the field's initial 89 is
                // replaced on first read.
                gridColumnWidth1 = sizeW - 51;
                return gridColumnWidth1;
            }
        }
        #endregion


        #region Value font properties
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

                // Floor of 8; a smaller request is stored, announced, then raised to 8 and
                // announced again.
                if (fontSizeValue < 8)
                {
                    fontSizeValue = 8;
                    OnPropertyChanged("FontSizeValue");
                }

            }
        }

        private FontWeight fontweightValue = FontWeight.Bold;

        [DataMember]
        [Display(GroupName = "Font value", Order = 11, Name = "Weight")]
        [DefaultValue(FontWeight.Bold)]
        public FontWeight FontweightValue
        {
            get
            {
                // Reading the enum also refreshes the string form. The string is not a DataMember,
                // so after deserialization it keeps its "Bold" initial value until this getter or
                // the setter runs. That may raise a Font_Weight_Value notice from inside a getter.
                Font_Weight_Value = fontweightValue.ToString();
                return fontweightValue;
            }
            set
            {
                if (fontweightValue == value)
                    return;

                fontweightValue = value;
                OnPropertyChanged("FontweightValue");

                // Keeps the string copy in step with the enum; the copy's own setter ignores an
                // unchanged value.
                Font_Weight_Value = fontweightValue.ToString();
            }
        }

        private String font_Weight_Value = "Bold";

        /// <summary>
        /// String form of the value weight for binding. It is not serialized and is hidden from the
        /// generated property editor.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public String Font_Weight_Value
        {
            get { return font_Weight_Value; }
            set
            {
                if (string.Equals(font_Weight_Value, value, StringComparison.Ordinal))
                    return;

                font_Weight_Value = value;
                OnPropertyChanged("Font_Weight_Value");
            }
        }

        #endregion
        #region Unit font properties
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

                // Same floor of 8 as the value font size.
                if (fontSizeUnit < 8)
                {
                    fontSizeUnit = 8;
                    OnPropertyChanged("FontSizeUnit");
                }
            }
        }

        private FontWeight fontweightUnit = FontWeight.Normal;

        [DataMember]
        [Display(GroupName = "Font unit", Order = 13, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight FontweightUnit
        {
            get
            {
                // Same getter-side sync as the value weight; the unserialized string starts as
                // "Normal".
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

        private String font_Weight_Unit = "Normal";

        [Display(AutoGenerateField = false)]
        public String Font_Weight_Unit
        {
            get { return font_Weight_Unit; }
            set
            {
                if (string.Equals(font_Weight_Unit, value, StringComparison.Ordinal))
                    return;

                font_Weight_Unit = value;
                OnPropertyChanged("Font_Weight_Unit");
            }
        }




        #endregion


        #region Other properties

        private string displayUnit = "";

        [DataMember]
        [Display(GroupName = "Value", Order = 20, Name = "Display unit ")]
        public string DisplayUnit
        {
            get { return displayUnit; }
            set
            {
                // Ordinal comparison, so a change in case alone counts as a new value and raises a
                // notice.
                if (string.Equals(displayUnit, value, StringComparison.Ordinal))
                    return;

                displayUnit = value;
                OnPropertyChanged("DisplayUnit");
            }
        }

        private int decimalPlaces = 1;

        [DataMember]
        [Display(GroupName = "Value", Order = 21, Name = "Decimal places")]
        public int DecimalPlaces
        {
            // No range check: zero or negative counts are stored as given.
            get { return decimalPlaces; }
            set
            {
                if (decimalPlaces == value)
                    return;

                decimalPlaces = value;
                OnPropertyChanged("DecimalPlaces");
            }
        }
        private double barChartMin = 0.0;

        [DataMember]
        [Display(GroupName = "Value settings", Order = 50, Name = "Bar-Chart Min Value")]
        [DefaultValue(0.0)]
        public double BarChartMin
        {
            get { return barChartMin;}
            set
            {
                // Exact double comparison: only an identical value skips the notices.
                if (barChartMin == value)
                    return;

                barChartMin = value;
                // Notifies every property that reads the minimum. That includes PVOutOfBoundsLo
                // but not PVOutOfBoundsHi, which compares only against the maximum.
                OnPropertyChanged("Scale20percent");
                OnPropertyChanged("Scale40percent");
                OnPropertyChanged("Scale60percent");
                OnPropertyChanged("Scale80percent");
                OnPropertyChanged("PVLength");
                OnPropertyChanged("PVPosition");
                OnPropertyChanged("PVLoLoPosition");
                OnPropertyChanged("PVLoPosition");
                OnPropertyChanged("PVHiPosition");
                OnPropertyChanged("PVHiHiPosition");
                OnPropertyChanged("PVOutOfBoundsLo");
                OnPropertyChanged("PVInsideBounds");

                OnPropertyChanged("BarChartMin");
            }
        }

        private double barChartMax = 100.0;

        [DataMember]
        [Display(GroupName = "Value settings", Order = 51, Name = "Bar-Chart Max Value")]
        [DefaultValue(100.0)]
        public double BarChartMax
        {
            get { return barChartMax; }
            set
            {
                if (barChartMax == value)
                    return;

                barChartMax = value;
                OnPropertyChanged("Scale20percent");
                OnPropertyChanged("Scale40percent");
                OnPropertyChanged("Scale60percent");
                OnPropertyChanged("Scale80percent");
                OnPropertyChanged("PVLength");
                OnPropertyChanged("PVPosition");
                OnPropertyChanged("PVLoLoPosition");
                OnPropertyChanged("PVLoPosition");
                OnPropertyChanged("PVHiPosition");
                OnPropertyChanged("PVHiHiPosition");
                // Mirror of the minimum setter; here PVOutOfBoundsHi is notified and
                // PVOutOfBoundsLo is not, for the same reason.
                OnPropertyChanged("PVOutOfBoundsHi");
                OnPropertyChanged("PVInsideBounds");
                OnPropertyChanged("BarChartMax");
            }
        }

        [Display(AutoGenerateField = false)]
        public double Scale20_80distance
        {
            // 20% of the drawable height. With Height 75 this is 0.2 * 65 = 13; the next property
            // gives 26.
            get { return 0.2 * (Height - 10.0); }
        }

        [Display(AutoGenerateField = false)]
        public double Scale40_60distance
        {
            get { return 0.4 * (Height - 10.0); }
        }

        [Display(AutoGenerateField = false)]
        public double Scale20percent
        {
            // Scale values lie at fixed fractions of the range. With 0..100 they are 20, 40, 60
            // and 80; with -50..150 the 20% mark is -50 + 200 * 0.2 = -10.
            get { return barChartMin + (barChartMax - barChartMin) * 0.2; }
        }

        [Display(AutoGenerateField = false)]
        public double Scale40percent
        {
            get { return barChartMin + (barChartMax - barChartMin) * 0.4; }
        }

        [Display(AutoGenerateField = false)]
        public double Scale60percent
        {
            get { return barChartMin + (barChartMax - barChartMin) * 0.6; }
        }

        [Display(AutoGenerateField = false)]
        public double Scale80percent
        {
            get { return barChartMin + (barChartMax - barChartMin) * 0.8; }
        }


        [Display(AutoGenerateField = false)]
        public bool IsBarGraph { get { return GraphicType == ASigInGraphicType.BarGraph; } }

        [Display(AutoGenerateField = false)]
        public double PVLength
        {
            get
            {
                // The local variable hides the HmiStatus property and casts Status to the concrete
                // status type; any other type, or null, yields 0.
                var HmiStatus = Status as ASigIn_Status;
                if (HmiStatus == null) return 0;
                var pv = HmiStatus.PV;
                // PV is clamped into the range first, so the bar never exceeds the drawable
                // height.
                if (pv < BarChartMin) pv = BarChartMin;
                else if (pv > BarChartMax) pv = BarChartMax;
                // Example: range 0..100, PV 25 and Height 75 give 0.25 * 65 = 16.25; PV 130 clamps
                // to 100 and gives 65.
                return (pv - BarChartMin) / (BarChartMax - BarChartMin) * (Height - 10.0);
            }
        }

        [Display(AutoGenerateField = false)]
        public double PVPosition
        {
            get
            {
                var HmiStatus = Status as ASigIn_Status;
                // Falls back to 100 rather than 0 when there is no suitable status.
                if (HmiStatus == null) return 100;
                var pv = HmiStatus.PV;
                if (pv < BarChartMin) pv = BarChartMin;
                else if (pv > BarChartMax) pv = BarChartMax;
                // Distance from the top, so a higher PV gives a smaller value. Example: range
                // 0..100, PV 25 and Height 75 give 0.75 * 65 = 48.75; PV at the minimum gives the
                // full 65.
                return (1.0 - (pv - BarChartMin) / (BarChartMax - BarChartMin)) * (Height - 10.0);
            }
        }

        [Display(AutoGenerateField = false)]
        public double PVLoLoPosition
        {
            get
            {
                var HmiStatus = Status as ASigIn_Status;
                if (HmiStatus == null) return -100;
                // The limit is placed only if it lies strictly inside the range and strictly below
                // LoLim, HiLim and HiHiLim. Any failure, like a missing status, returns -100
                // instead of a position.
                if (HmiStatus.LoLoLim <= BarChartMin || HmiStatus.LoLoLim >= BarChartMax
                    || HmiStatus.LoLoLim >= HmiStatus.LoLim || HmiStatus.LoLoLim >= HmiStatus.HiLim
                    || HmiStatus.LoLoLim >= HmiStatus.HiHiLim) return -100;
                else return (1.0 - (HmiStatus.LoLoLim - BarChartMin) / (BarChartMax - BarChartMin)) * (Height - 10.0);
            }
        }

        [Display(AutoGenerateField = false)]
        public double PVLoPosition
        {
            get
            {
                var HmiStatus = Status as ASigIn_Status;
                if (HmiStatus == null) return -100;
                // LoLim must lie strictly inside the range and strictly between LoLoLim and both
                // high limits; otherwise -100.
                if (HmiStatus.LoLim <= BarChartMin || HmiStatus.LoLim >= BarChartMax
                    || HmiStatus.LoLim <= HmiStatus.LoLoLim || HmiStatus.LoLim >= HmiStatus.HiLim
                    || HmiStatus.LoLim >= HmiStatus.HiHiLim) return -100;
                else return (1.0 - (HmiStatus.LoLim - BarChartMin) / (BarChartMax - BarChartMin)) * (Height - 10.0);
            }
        }

        [Display(AutoGenerateField = false)]
        public double PVHiPosition
        {
            get
            {
                var HmiStatus = Status as ASigIn_Status;
                if (HmiStatus == null) return -100;
                // HiLim must lie strictly inside the range, strictly above both low limits and
                // strictly below HiHiLim; otherwise -100.
                if (HmiStatus.HiLim <= BarChartMin || HmiStatus.HiLim >= BarChartMax
                    || HmiStatus.HiLim <= HmiStatus.LoLoLim || HmiStatus.HiLim <= HmiStatus.LoLim
                    || HmiStatus.HiLim >= HmiStatus.HiHiLim) return -100;
                else return (1.0 - (HmiStatus.HiLim - BarChartMin) / (BarChartMax - BarChartMin)) * (Height - 10.0);
            }
        }

        [Display(AutoGenerateField = false)]
        public double PVHiHiPosition
        {
            get
            {
                var HmiStatus = Status as ASigIn_Status;
                if (HmiStatus == null) return -100;
                // HiHiLim must lie strictly inside the range and strictly above all three other
                // limits. Example: HiHiLim 90 on 0..100 with Height 75 gives 6.5.
                if (HmiStatus.HiHiLim <= BarChartMin || HmiStatus.HiHiLim >= BarChartMax
                    || HmiStatus.HiHiLim <= HmiStatus.LoLoLim || HmiStatus.HiHiLim <= HmiStatus.LoLim
                    || HmiStatus.HiHiLim <= HmiStatus.HiLim) return -100;
                else return (1.0 - (HmiStatus.HiHiLim - BarChartMin) / (BarChartMax - BarChartMin)) * (Height - 10.0);
            }
        }

        [Display(AutoGenerateField = false)]
        public bool PVOutOfBoundsHi
        {
            get
            {
                var HmiStatus = Status as ASigIn_Status;
                if (HmiStatus == null) return false;
                // Inclusive: a PV exactly at the maximum counts as out of bounds high.
                return (HmiStatus.PV >= BarChartMax);
            }
        }

        [Display(AutoGenerateField = false)]
        public bool PVOutOfBoundsLo
        {
            get
            {
                var HmiStatus = Status as ASigIn_Status;
                if (HmiStatus == null) return false;
                // Inclusive at the minimum.
                return (HmiStatus.PV <= BarChartMin);
            }
        }

        [Display(AutoGenerateField = false)]
        public bool PVInsideBounds
        {
            get
            {
                var HmiStatus = Status as ASigIn_Status;
                if (HmiStatus == null) return false;
                // Exclusive at both ends. With min below max, exactly one of the three bounds
                // flags is true for a given PV. With no suitable status, all three are false.
                return (HmiStatus.PV > BarChartMin && HmiStatus.PV < BarChartMax);
            }
        }

        #endregion

        #region Constructor
        public ASigInObject()
        {
            // The fields already hold these values, so each setter returns at its equality check
            // without notifying.
            DecimalPlaces = 1;
            DisplayUnit = "";
            SizeH = 75;
            SizeW = 150;
            GraphicType = ASigInGraphicType.None;

            // Needed because the SizeH and SizeW setters returned early above and never reached
            // their Height and Width assignments.
            Height = SizeH;
            Width = SizeW;

            Data = new Faceplate();
        }
        #endregion Constructor
        #region Clone

        public object Clone()
        {
            // Only Data is copied across. Fonts, sizes, range, unit and mode flags in the clone
            // are the constructor defaults.
            return new ASigInObject
            {
                Data = this.Data
            };
        }




        #endregion
    }
}
