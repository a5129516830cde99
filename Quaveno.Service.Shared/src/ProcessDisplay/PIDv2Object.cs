/*
 * Holds the settings and derived display values of a faceplate element whose live status is a
 * PIDv2_Status. Editable settings (which values are shown, graphic type and position, sizes,
 * fonts, units, bar-chart range, link text) live in fields, and each setter announces both itself
 * and every derived property that depends on it. Derived layout values such as grid rows, heights
 * and bar-chart offsets are not stored but recomputed on every read from the settings and the
 * current status. GetGridSettings is the shared layout pass that each row getter runs first, and
 * it can itself switch ShowActualValue on or move GraphicPosition so that something is displayed.
 * Several setters clamp after notifying, and Clone depends on the order of its assignments.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Runtime.Serialization;
using GalraTec;
using System.ComponentModel.Design;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;

namespace Quaveno.Service.Shared.ProcessDisplay

{
    /// <summary>
    /// Only members marked DataMember take part in data-contract serialization; the derived layout
    /// and bar-chart properties and the string font-weight twins carry none, so they are rebuilt
    /// from the stored settings when read.
    /// </summary>
    [DataContractAttribute()]
    public class PIDv2Object : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {

        /// <summary>
        /// Visibility flags read by GetGridSettings and GridColumn1_Width; the constructor ends
        /// with all three switched on.
        /// </summary>
        private bool showSetPointValue = false;
        private bool showActualValue = true;
        private bool showOutputValue = false;

        private PIDGraphicType graphicType = PIDGraphicType.None;
        private PIDGraphicPosition graphicPosition = PIDGraphicPosition.Bottom;
        /// <summary>
        /// gType, showGraphic, rotaionAngle and cV_EqualsZero are overwritten by their getters on
        /// every read, so these initial values are never returned.
        /// </summary>
        private int gType = 1;
        private bool showGraphic = false;
        private int rotaionAngleOff = 0;
        private int rotaionAngleOn = 0;
        private int rotaionAngle = 0;
        private bool cV_EqualsZero = true;

        /// <summary>
        /// sizeW and sizeH hold the size after clamping, and their setters copy it to the base
        /// Width and Height; valueSize, valueTextSize and gridColumnWidth1 are recomputed from
        /// sizeW on each read.
        /// </summary>
        private int sizeW = 160;
        private int sizeH = 150;
        private int unitTextSize = 30;
        private int valueSize = 95;
        private int valueTextSize = 65;
        private int gridColumnWidth1 = 89;
        private int fontSizeValue = 18;
        /// <summary>
        /// Each weight enum has a string twin that the enum property's getter and setter keep in
        /// step.
        /// </summary>
        private FontWeight fontweightValue = FontWeight.Bold;
        private string font_Weight_Value = "Bold";
        private int fontSizeUnit = 12;
        private FontWeight fontweightUnit = FontWeight.Normal;
        private string font_Weight_Unit = "Normal";

        /// <summary>
        /// Compared with the status CV in CV_EqualsZero; its setter keeps it within 0 to 100.
        /// </summary>
        private double threshold_On = 1;

        private string displayUnit = "%";
        private int decimalPlaces = 1;

        private string displayUnitOutput = "%";
        private int decimalPlacesOutput = 1;

        /// <summary>
        /// Results of GetGridSettings. All except setPointRow, actualValueRow and outputValueRow
        /// are reset at the start of every call; those three are only assigned while their flag is
        /// on, so their initializers stand until then.
        /// </summary>
        private int statusTopRow = 2;
        private int statusBottomRow = 4;
        private int tagInfoRow = 0;
        private int graphicRow = 4;
        private int setPointRow = 1;
        private int actualValueRow = 2;
        private int outputValueRow = 3;
        private int gridRow0_Heigth = 15;
        private int gridRow1_Heigth = 30;
        private int gridRow2_Heigth = 1;
        private int gridRow3_Heigth = 1;
        private int gridRow4_Heigth = 16;
        private int gridColumn1_Width = 80;

        /// <summary>
        /// Range of the bar chart; PV and limit values are placed along Height minus 10 in
        /// proportion to where they fall in this range.
        /// </summary>
        private double barChartMin = 0.0;
        private double barChartMax = 100.0;

        /// <summary>
        /// Stored and exposed through Protection_Force.
        /// </summary>
        private string linkBlockIDStr1 = "";
        private bool showExternalModeButton = true;

        /// <summary>
        /// Passes the base value through unchanged; CV_EqualsZero reads the status here, while
        /// Connection and the bar-chart getters read Status.
        /// </summary>
        public override object HmiStatus
        {
            get
            {
                return base.HmiStatus;
            }
        }

        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                PIDv2_Status status = this.Status as PIDv2_Status;
                if (status == null)
                {
                    return false;
                }
                else
                {
                    if (double.IsNaN(status.CV))
                    {
                        return false;
                    }
                    else return true;
                }
            }
        }

        #region 1. style properties

        /// <summary>
        /// Which values are shown decides which grid rows are used and how tall they are, so every
        /// layout property is announced before the flag itself. ShowOutputValue is among them, and
        /// its getter also reruns GetGridSettings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Style", Order = 2, Name = "Show set point value")]
        public bool ShowSetPointValue
        {
            get { return showSetPointValue; }
            set
            {
                if (showSetPointValue == value) return;
                this.showSetPointValue = value;

                //auto compute
                this.OnPropertyChanged("ShowOutputValue");
                this.OnPropertyChanged("StatusTopRow");
                this.OnPropertyChanged("StatusBottomRow");
                this.OnPropertyChanged("TagInfoRow");
                this.OnPropertyChanged("GraphicRow");
                this.OnPropertyChanged("SetPointRow");
                this.OnPropertyChanged("ActualValueRow");
                this.OnPropertyChanged("OutputValueRow");
                this.OnPropertyChanged("GridRow0_Heigth");
                this.OnPropertyChanged("GridRow1_Heigth");
                this.OnPropertyChanged("GridRow2_Heigth");
                this.OnPropertyChanged("GridRow3_Heigth");
                this.OnPropertyChanged("GridRow4_Heigth");
                this.OnPropertyChanged("GridColumn1_Width");

                this.OnPropertyChanged("ShowSetPointValue");
            }
        }

        /// <summary>
        /// Same notification set as ShowSetPointValue. GetGridSettings also calls this setter with
        /// true when all three flags are off and no graphic type is chosen, so the flag can turn on
        /// without the user setting it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Style", Order = 3, Name = "Show actual value")]
        public bool ShowActualValue
        {
            get { return showActualValue; }
            set
            {
                if (showActualValue == value) return;
                this.showActualValue = value;

                //auto compute
                this.OnPropertyChanged("ShowOutputValue");
                this.OnPropertyChanged("StatusTopRow");
                this.OnPropertyChanged("StatusBottomRow");
                this.OnPropertyChanged("TagInfoRow");
                this.OnPropertyChanged("GraphicRow");
                this.OnPropertyChanged("SetPointRow");
                this.OnPropertyChanged("ActualValueRow");
                this.OnPropertyChanged("OutputValueRow");
                this.OnPropertyChanged("GridRow0_Heigth");
                this.OnPropertyChanged("GridRow1_Heigth");
                this.OnPropertyChanged("GridRow2_Heigth");
                this.OnPropertyChanged("GridRow3_Heigth");
                this.OnPropertyChanged("GridRow4_Heigth");
                this.OnPropertyChanged("GridColumn1_Width");

                this.OnPropertyChanged("ShowActualValue");
            }
        }

        /// <summary>
        /// The getter runs GetGridSettings before returning, so merely reading it can switch
        /// ShowActualValue on or move GraphicPosition to Bottom when nothing would otherwise be
        /// displayed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Style", Order = 4, Name = "Show output value")]
        public bool ShowOutputValue
        {
            get
            {
                GetGridSettings();
                return showOutputValue;
            }
            set
            {
                if (showOutputValue == value) return;
                this.showOutputValue = value;

                //auto compute
                this.OnPropertyChanged("StatusTopRow");
                this.OnPropertyChanged("StatusBottomRow");
                this.OnPropertyChanged("TagInfoRow");
                this.OnPropertyChanged("GraphicRow");
                this.OnPropertyChanged("SetPointRow");
                this.OnPropertyChanged("ActualValueRow");
                this.OnPropertyChanged("OutputValueRow");
                this.OnPropertyChanged("GridRow0_Heigth");
                this.OnPropertyChanged("GridRow1_Heigth");
                this.OnPropertyChanged("GridRow2_Heigth");
                this.OnPropertyChanged("GridRow3_Heigth");
                this.OnPropertyChanged("GridRow4_Heigth");
                this.OnPropertyChanged("GridColumn1_Width");

                this.OnPropertyChanged("ShowOutputValue");
            }
        }

        /// <summary>
        /// Besides the layout set, raises GType, ShowGraphic and IsBarGraph, which are all derived
        /// from this value. Only Valve produces a drawn graphic in the grid layout; BarGraph keeps
        /// the no-graphic row layout but lowers the minimum width in SizeW.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Style", Order = 10, Name = "Graphic type")]
        public PIDGraphicType GraphicType
        {
            get { return graphicType; }
            set
            {
                if (graphicType == value) return;
                this.graphicType = value;

                //auto compute
                this.OnPropertyChanged("ShowOutputValue");
                this.OnPropertyChanged("StatusTopRow");
                this.OnPropertyChanged("StatusBottomRow");
                this.OnPropertyChanged("TagInfoRow");
                this.OnPropertyChanged("GraphicRow");
                this.OnPropertyChanged("SetPointRow");
                this.OnPropertyChanged("ActualValueRow");
                this.OnPropertyChanged("OutputValueRow");
                this.OnPropertyChanged("GridRow0_Heigth");
                this.OnPropertyChanged("GridRow1_Heigth");
                this.OnPropertyChanged("GridRow2_Heigth");
                this.OnPropertyChanged("GridRow3_Heigth");
                this.OnPropertyChanged("GridRow4_Heigth");
                this.OnPropertyChanged("GridColumn1_Width");

                this.OnPropertyChanged("GType");
                this.OnPropertyChanged("ShowGraphic");

                this.OnPropertyChanged("IsBarGraph");

                this.OnPropertyChanged("GraphicType");
            }
        }

        /// <summary>
        /// Only Top and Bottom have layouts in GetGridSettings, and only while ShowGraphic is true;
        /// any other value leaves the reset values from the start of that pass.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Style", Order = 11, Name = "Graphic position")]
        public PIDGraphicPosition GraphicPosition
        {
            get { return graphicPosition; }
            set
            {
                if (graphicPosition == value) return;
                this.graphicPosition = value;

                //auto compute
                this.OnPropertyChanged("ShowOutputValue");
                this.OnPropertyChanged("StatusTopRow");
                this.OnPropertyChanged("StatusBottomRow");
                this.OnPropertyChanged("TagInfoRow");
                this.OnPropertyChanged("GraphicRow");
                this.OnPropertyChanged("SetPointRow");
                this.OnPropertyChanged("ActualValueRow");
                this.OnPropertyChanged("OutputValueRow");
                this.OnPropertyChanged("GridRow0_Heigth");
                this.OnPropertyChanged("GridRow1_Heigth");
                this.OnPropertyChanged("GridRow2_Heigth");
                this.OnPropertyChanged("GridRow3_Heigth");
                this.OnPropertyChanged("GridRow4_Heigth");
                this.OnPropertyChanged("GridColumn1_Width");

                this.OnPropertyChanged("GraphicPosition");
            }
        }

        /// <summary>
        /// Maps the graphic type to a number: Valve gives 2, and None and every other type,
        /// BarGraph included, give 1.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int GType
        {
            get
            {
                gType = 1;
                switch (graphicType)
                {
                    case PIDGraphicType.None:
                        gType = 1;
                        break;
                    case PIDGraphicType.Valve:
                        gType = 2;
                        break;
                    default:
                        gType = 1;
                        break;
                }
                return gType;
            }
        }

        /// <summary>
        /// True only for Valve. GetGridSettings branches on this, so with BarGraph the rows are
        /// arranged exactly as with no graphic.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool ShowGraphic
        {
            get
            {
                switch (graphicType)
                {
                    case PIDGraphicType.None:
                        showGraphic = false;
                        break;
                    case PIDGraphicType.Valve:
                        showGraphic = true;
                        break;
                    default:
                        showGraphic = false;
                        break;
                }
                return showGraphic;
            }
        }


        /// <summary>
        /// Values of 360 or more, or of -360 or less, are reset to 0 after the first notifications
        /// and announced again; 400 and -360 become 0, while 359 and -359 are kept. RotaionAngle is
        /// raised too because it returns this angle while CV is below the threshold.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Style", Order = 12, Name = "Rotation angle (off)")]
        public int RotaionAngleOff
        {
            get { return rotaionAngleOff; }
            set
            {
                if (rotaionAngleOff == value) return;
                this.rotaionAngleOff = value;

                //auto compute
                this.OnPropertyChanged("RotaionAngle");
                this.OnPropertyChanged("RotaionAngleOff");
                if (!(rotaionAngleOff < 360))
                {
                    this.rotaionAngleOff = 0;
                    //auto compute
                    this.OnPropertyChanged("RotaionAngle");
                    this.OnPropertyChanged("RotaionAngleOff");
                }

                if (!(rotaionAngleOff > -360))
                {
                    this.rotaionAngleOff = 0;
                    //auto compute
                    this.OnPropertyChanged("RotaionAngle");
                    this.OnPropertyChanged("RotaionAngleOff");
                }
            }
        }

        /// <summary>
        /// Clamped the same way as RotaionAngleOff, so anything outside -359 to 359 becomes 0.
        /// RotaionAngle returns this angle when CV is at or above the threshold, and also when
        /// there is no PIDv2_Status.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Style", Order = 13, Name = "Rotation angle (on)")]
        public int RotaionAngleOn
        {
            get { return rotaionAngleOn; }
            set
            {
                if (rotaionAngleOn == value) return;
                this.rotaionAngleOn = value;

                //auto compute
                this.OnPropertyChanged("RotaionAngle");
                this.OnPropertyChanged("RotaionAngleOn");
                if (!(rotaionAngleOn < 360))
                {
                    this.rotaionAngleOn = 0;
                    //auto compute
                    this.OnPropertyChanged("RotaionAngle");
                    this.OnPropertyChanged("RotaionAngleOn");
                }

                if (!(rotaionAngleOn > -360))
                {
                    this.rotaionAngleOn = 0;
                    //auto compute
                    this.OnPropertyChanged("RotaionAngle");
                    this.OnPropertyChanged("RotaionAngleOn");
                }
            }
        }

        /// <summary>
        /// Off angle while CV_EqualsZero is true, on angle otherwise. Since CV_EqualsZero is false
        /// without a PIDv2_Status or with a NaN CV, those cases show the on angle. Example with off
        /// 0, on 90 and threshold 1: CV 0.5 gives 0, CV 3 gives 90.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int RotaionAngle
        {
            get
            {
                rotaionAngle = rotaionAngleOff;
                if (!CV_EqualsZero)
                {
                    rotaionAngle = rotaionAngleOn;
                }

                return rotaionAngle;
            }
        }
        /// <summary>
        /// Tests CV against Threshold_On rather than against zero: true only when the status is a
        /// PIDv2_Status and CV is strictly below the threshold, so with the default threshold 1 a
        /// CV of 0.99 counts and 1.0 does not.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool CV_EqualsZero
        {
            get
            {
                cV_EqualsZero = false;
                if (HmiStatus != null && HmiStatus is PIDv2_Status)
                {
                    double v = (HmiStatus as PIDv2_Status).CV;
                    if (v < threshold_On)
                    {
                        cV_EqualsZero = true;
                    }
                }
                return cV_EqualsZero;
            }
        }


        #endregion

        #region 2. size properties

        /// <summary>
        /// Notifies first, then enforces a minimum of 78, or of 40 when GraphicType is BarGraph,
        /// announcing the same four properties again after a clamp. Examples: 60 becomes 78 for
        /// None or Valve but stays 60 for BarGraph; 30 with BarGraph becomes 40. Because the
        /// minimum depends on GraphicType, the type must be set before the width when settings are
        /// restored, as Clone does.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Size", Order = 20, Name = "Width")]
        public int SizeW
        {
            get { return sizeW; }
            set
            {
                if (sizeW == value) return;
                this.sizeW = value;

                //textValue minimum = valueSize-unitW = 20
                //controlsizeW minimum = valueSize+32=78
                //auto compute value size               
                this.OnPropertyChanged("ValueSize");
                this.OnPropertyChanged("ValueTextSize");
                this.OnPropertyChanged("GridColumnWidth1");
                this.OnPropertyChanged("SizeW");
                if (sizeW < 78)
                {
                    if (this.GraphicType == PIDGraphicType.BarGraph)
                    {
                        if (sizeW < 40)
                        {
                            sizeW = 40;
                            //auto compute                   
                            this.OnPropertyChanged("ValueSize");
                            this.OnPropertyChanged("ValueTextSize");
                            this.OnPropertyChanged("GridColumnWidth1");
                            this.OnPropertyChanged("SizeW");
                        }
                    }
                    else
                    {
                        this.sizeW = 78;
                        //auto compute
                        this.OnPropertyChanged("ValueSize");
                        this.OnPropertyChanged("ValueTextSize");
                        this.OnPropertyChanged("GridColumnWidth1");
                        this.OnPropertyChanged("SizeW");
                    }

                }
                // Reached on every accepted change, clamped or not, so Width follows sizeW;
                // setting the current value returns earlier and leaves Width as it was.
                Width = sizeW;
            }
        }

        /// <summary>
        /// The minimum height is 78 whatever the graphic type; a smaller value is replaced and
        /// announced again. Height follows sizeH, and every bar-chart offset scales with Height
        /// minus 10.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Size", Order = 21, Name = "Height")]
        public int SizeH
        {
            get { return sizeH; }
            set
            {
                if (sizeH == value) return;
                this.sizeH = value;

                this.OnPropertyChanged("SizeH");
                if (sizeH < 78)
                {
                    this.sizeH = 78;
                    this.OnPropertyChanged("SizeH");
                }
                Height = sizeH;
            }
        }

        /// <summary>
        /// Width set aside for the unit text, at least 20. It is subtracted from ValueSize to give
        /// ValueTextSize, which is why that property is announced along with this one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Size", Order = 22, Name = "Unit width")]
        [DefaultValue(30)]
        public int UnitTextSize
        {
            get { return unitTextSize; }
            set
            {
                if (unitTextSize == value) return;
                this.unitTextSize = value;

                //auto compute
                this.OnPropertyChanged("ValueTextSize");
                this.OnPropertyChanged("UnitTextSize");

                if (unitTextSize < 20)
                {
                    this.unitTextSize = 20;
                    //auto compute
                    this.OnPropertyChanged("ValueTextSize");
                    this.OnPropertyChanged("UnitTextSize");
                }
            }
        }

        /// <summary>
        /// Control width minus a fixed 62; with the constructor's width of 190 this is 128.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int ValueSize
        {
            get
            {
                valueSize = sizeW - 62;
                return valueSize;
            }
        }

        /// <summary>
        /// Value area minus the unit area: width 190 with unit width 30 gives 128 - 30 = 98.
        /// Nothing here bounds the result from below.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int ValueTextSize
        {
            get
            {
                valueTextSize = ValueSize - UnitTextSize;
                return valueTextSize;
            }
        }
        /// <summary>
        /// Same formula as ValueSize, so the two always agree.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int GridColumnWidth1
        {
            get
            {
                gridColumnWidth1 = sizeW - 62;
                return gridColumnWidth1;
            }
        }

        #endregion

        #region 3. font properties

        /// <summary>
        /// Kept at 8 or more; a smaller value is replaced by 8 after the first notification and
        /// announced again.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Font value", Order = 30, Name = "Font size")]
        [DefaultValue(18)]
        public int FontSizeValue
        {
            get { return fontSizeValue; }
            set
            {
                if (fontSizeValue == value) return;
                this.fontSizeValue = value;

                this.OnPropertyChanged("FontSizeValue");

                if (fontSizeValue < 8)
                {
                    this.fontSizeValue = 8;
                    //auto compute
                    this.OnPropertyChanged("FontSizeValue");
                }
            }
        }

        /// <summary>
        /// Both getter and setter copy the enum name into Font_Weight_Value, so the string twin is
        /// refreshed whenever this property is read or changed; the twin's setter only raises a
        /// notification when the text really differs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Font value", Order = 31, Name = "Weight")]
        [DefaultValue(FontWeight.Bold)]
        public FontWeight FontweightValue
        {
            get
            {
                Font_Weight_Value = fontweightValue.ToString();
                return fontweightValue;
            }

            set
            {
                if (fontweightValue == value) return;
                this.fontweightValue = value;
                this.OnPropertyChanged("FontweightValue");
                Font_Weight_Value = fontweightValue.ToString();
            }
        }
        /// <summary>
        /// Text form of FontweightValue, such as "Bold", compared ordinally so only the exact
        /// spelling counts as unchanged. Writing it directly does not alter the enum, and the next
        /// read of FontweightValue overwrites it.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Font_Weight_Value
        {
            get
            {
                return font_Weight_Value;
            }
            set
            {
                if (string.Equals(font_Weight_Value, value, StringComparison.Ordinal)) return;
                this.font_Weight_Value = value;
                this.OnPropertyChanged("Font_Weight_Value");

            }
        }


        /// <summary>
        /// Same lower bound of 8 as FontSizeValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Font unit", Order = 32, Name = "Font size")]
        [DefaultValue(12)]
        public int FontSizeUnit
        {
            get { return fontSizeUnit; }
            set
            {
                if (fontSizeUnit == value) return;
                this.fontSizeUnit = value;

                this.OnPropertyChanged("FontSizeUnit");

                if (fontSizeUnit < 8)
                {
                    this.fontSizeUnit = 8;
                    //auto compute
                    this.OnPropertyChanged("FontSizeUnit");
                }
            }
        }

        /// <summary>
        /// Mirrors into Font_Weight_Unit exactly as FontweightValue mirrors into Font_Weight_Value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Font unit", Order = 33, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight FontweightUnit
        {
            get
            {
                Font_Weight_Unit = fontweightUnit.ToString();
                return fontweightUnit;
            }

            set
            {
                if (fontweightUnit == value) return;
                this.fontweightUnit = value;
                this.OnPropertyChanged("FontweightUnit");
                Font_Weight_Unit = fontweightUnit.ToString();
            }
        }
        /// <summary>
        /// Written by FontweightUnit; a direct write is replaced on the next read of that property.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Font_Weight_Unit
        {
            get
            {
                return font_Weight_Unit;
            }
            set
            {
                if (string.Equals(font_Weight_Unit, value, StringComparison.Ordinal)) return;
                this.font_Weight_Unit = value;
                this.OnPropertyChanged("Font_Weight_Unit");

            }
        }

        #endregion

        #region 4. parameter properties

        /// <summary>
        /// CV_EqualsZero and RotaionAngle are announced because both depend on this threshold. The
        /// clamp to 0..100 runs after those notifications and raises none of its own: 150 is stored
        /// as 100 and -5 as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Parameter", Order = 35, Name = "Threshold on (0-100 %) ")]
        [DefaultValue(1)]
        public double Threshold_On
        {
            get { return threshold_On; }
            set
            {
                if (threshold_On == value) return;
                this.threshold_On = value;

                //auto compute
                this.OnPropertyChanged("CV_EqualsZero");
                this.OnPropertyChanged("RotaionAngle");
                this.OnPropertyChanged("Threshold_On");
                if (threshold_On > 100)
                {
                    threshold_On = 100;
                }
                if (threshold_On < 0)
                {
                    threshold_On = 0;
                }
            }
        }

        #endregion

        #region 5. value properties

        /// <summary>
        /// Ordinal, case-sensitive comparison: assigning the same text is ignored, while a change
        /// of letter case alone counts as a change and is announced.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Value settings", Order = 40, Name = "Unit")]
        public string DisplayUnit
        {
            get
            {
                return displayUnit;
            }
            set
            {
                if (string.Equals(displayUnit, value, StringComparison.Ordinal)) return;
                this.displayUnit = value;
                this.OnPropertyChanged("DisplayUnit");

            }
        }

        /// <summary>
        /// Stored with no range check; any int is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Value settings", Order = 41, Name = "Decimal places")]
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set
            {
                if (decimalPlaces == value) return;
                this.decimalPlaces = value;

                this.OnPropertyChanged("DecimalPlaces");
            }
        }

        /// <summary>
        /// Unit and decimals for the output value, kept apart from DisplayUnit and DecimalPlaces
        /// but handled the same way.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Value settings", Order = 42, Name = "Unit output")]
        public string DisplayUnitOutput
        {
            get
            {
                return displayUnitOutput;
            }
            set
            {
                if (string.Equals(displayUnitOutput, value, StringComparison.Ordinal)) return;
                this.displayUnitOutput = value;
                this.OnPropertyChanged("DisplayUnitOutput");

            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Value settings", Order = 43, Name = "Decimal places output")]
        public int DecimalPlacesOutput
        {
            get { return decimalPlacesOutput; }
            set
            {
                if (decimalPlacesOutput == value) return;
                this.decimalPlacesOutput = value;

                this.OnPropertyChanged("DecimalPlacesOutput");
            }
        }
        #endregion

        #region computed grid rows properties

        /// <summary>
        /// Rebuilds the grid layout from the three flags, ShowGraphic and GraphicPosition: a row
        /// holding a shown value gets height 34, a graphic row 50, an unused row 1, and
        /// statusBottomRow ends on the last used row. Example, Valve at Top with actual and output
        /// shown: graphic row 0 (50), tag row 1 (20), set-point row 2 collapsed to 1, actual row 3
        /// and output row 4 (34 each), status rows 3 to 4.
        /// </summary>
        private void GetGridSettings()
        {

            // Reset first so that a flag turned off since the last pass leaves its row at height
            // 1; row 0 starts at 20.
            gridRow1_Heigth = 1;
            gridRow2_Heigth = 1;
            gridRow3_Heigth = 1;
            gridRow4_Heigth = 1;
            graphicRow = 4;
            statusTopRow = 1;
            statusBottomRow = 4;
            tagInfoRow = 0;
            gridRow0_Heigth = 20;
            // No drawn graphic (None or BarGraph): rows 1, 2 and 4 take set point, actual and
            // output, and row 3 stays at height 1. statusTopRow stays 1 here whatever is shown;
            // only statusBottomRow moves down to the last shown row.
            if (!ShowGraphic)
            {
                if (this.showSetPointValue)
                {
                    gridRow1_Heigth = 34;
                    setPointRow = 1;
                    statusBottomRow = 1;
                }
                if (this.showActualValue)
                {
                    gridRow2_Heigth = 34;
                    actualValueRow = 2;
                    statusBottomRow = 2;
                }
                if (this.showOutputValue)
                {
                    gridRow4_Heigth = 34;
                    outputValueRow = 4;
                    statusBottomRow = 4;
                }

            }
            else
            {
                // With a graphic the value rows shift around it: Top puts the graphic in row 0,
                // tag info in row 1 and values in rows 2 to 4, while Bottom puts values in rows 1
                // to 3 and the graphic in row 4.
                switch (graphicPosition)
                {
                    case PIDGraphicPosition.Top:
                        graphicRow = 0;
                        gridRow0_Heigth = 50;
                        tagInfoRow = 1;
                        gridRow1_Heigth = 20;
                        statusBottomRow = 1;
                        statusTopRow = 1;
                        if (this.showSetPointValue)
                        {
                            gridRow2_Heigth = 34;
                            setPointRow = 2;
                            statusBottomRow = 2;
                            statusTopRow = 2;
                        }
                        if (this.showActualValue)
                        {
                            gridRow3_Heigth = 34;
                            actualValueRow = 3;
                            statusBottomRow = 3;
                            // statusTopRow still at 1 means no set-point row was shown, so the
                            // first shown value row becomes the top status row.
                            if (statusTopRow == 1)
                            {
                                statusTopRow = 3;
                            }
                        }
                        if (this.showOutputValue)
                        {
                            gridRow4_Heigth = 34;
                            outputValueRow = 4;
                            statusBottomRow = 4;
                            if (statusTopRow == 1)
                            {
                                statusTopRow = 4;
                            }
                        }
                        break;
                    case PIDGraphicPosition.Bottom:
                        graphicRow = 4;
                        gridRow4_Heigth = 50;
                        statusTopRow = 4;
                        statusBottomRow = 4;
                        if (this.showSetPointValue)
                        {
                            gridRow1_Heigth = 34;
                            setPointRow = 1;
                            statusBottomRow = 1;
                            statusTopRow = 1;
                        }
                        if (this.showActualValue)
                        {
                            gridRow2_Heigth = 34;
                            actualValueRow = 2;
                            statusBottomRow = 2;
                            // Still at 4 means no earlier value row was shown, so the actual row
                            // becomes the top status row.
                            if (statusTopRow == 4)
                            {
                                statusTopRow = 2;
                            }
                        }
                        if (this.showOutputValue)
                        {
                            gridRow3_Heigth = 34;
                            outputValueRow = 3;
                            statusBottomRow = 3;
                            if (statusTopRow == 4)
                            {
                                statusTopRow = 3;
                            }
                        }

                        break;
                    // Any other position keeps the reset values, with the graphic row at 4.
                    default:

                        break;
                }
            }

            // Keeps something on screen when all three values are hidden. With type None, actual
            // value is switched on through its setter, which raises all layout notifications, and
            // the layout is rebuilt. Otherwise a graphic at Top is moved to Bottom and rebuilt;
            // that second pass finds Bottom and changes nothing, so the recursion stops after one
            // level. In every other case the layout stays as computed.
            if (!showSetPointValue && !showActualValue && !showOutputValue)
            {
                if (graphicType == PIDGraphicType.None)
                {
                    ShowActualValue = true;
                    GetGridSettings();
                }
                else
                {
                    if (this.graphicPosition == PIDGraphicPosition.Top)
                    {
                        this.GraphicPosition = PIDGraphicPosition.Bottom;
                        GetGridSettings();
                    }
                }
            }
        }
        /// <summary>
        /// This and each row and height getter below rerun GetGridSettings first, so results are
        /// never stale, but every read repeats the full layout pass including its possible
        /// corrections.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int StatusTopRow
        {
            get
            {
                GetGridSettings();
                return statusTopRow;
            }
        }
        [Display(AutoGenerateField = false)]
        public int StatusBottomRow
        {
            get
            {
                GetGridSettings();
                return statusBottomRow;
            }
        }
        [Display(AutoGenerateField = false)]
        public int TagInfoRow
        {
            get
            {
                GetGridSettings();
                return tagInfoRow;
            }
        }
        [Display(AutoGenerateField = false)]
        public int GraphicRow
        {
            get
            {
                GetGridSettings();
                return graphicRow;
            }
        }
        [Display(AutoGenerateField = false)]
        public int SetPointRow
        {
            get
            {
                GetGridSettings();
                return setPointRow;
            }
        }
        [Display(AutoGenerateField = false)]
        public int ActualValueRow
        {
            get
            {
                GetGridSettings();
                return actualValueRow;
            }
        }
        [Display(AutoGenerateField = false)]
        public int OutputValueRow
        {
            get
            {
                GetGridSettings();
                return outputValueRow;
            }
        }
        [Display(AutoGenerateField = false)]
        public int GridRow0_Heigth
        {
            get
            {
                GetGridSettings();
                return gridRow0_Heigth;
            }
        }
        [Display(AutoGenerateField = false)]
        public int GridRow1_Heigth
        {

            get
            {
                GetGridSettings();
                return gridRow1_Heigth;
            }
        }
        [Display(AutoGenerateField = false)]
        public int GridRow2_Heigth
        {

            get
            {
                GetGridSettings();
                return gridRow2_Heigth;
            }
        }
        [Display(AutoGenerateField = false)]
        public int GridRow3_Heigth
        {
            get
            {
                GetGridSettings();
                return gridRow3_Heigth;
            }
        }
        [Display(AutoGenerateField = false)]
        public int GridRow4_Heigth
        {
            get
            {
                GetGridSettings();
                return gridRow4_Heigth;
            }
        }
        /// <summary>
        /// The condition reduces to "at least one of the three values is shown": 80 in that case,
        /// 32 when all are hidden. Unlike the row getters, this one does not run GetGridSettings.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int GridColumn1_Width
        {
            get
            {
                if (!(!showActualValue && !showSetPointValue) || showOutputValue)
                {
                    gridColumn1_Width = 80;
                }
                else
                {
                    gridColumn1_Width = 32;
                }

                return gridColumn1_Width;
            }
        }

        #endregion

        #region 6.bair chart properties

        /// <summary>
        /// Raises every bar-chart value derived from the range: the scale labels, bar length, PV
        /// and limit offsets, the low out-of-range flag and the inside flag.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Value settings", Order = 50, Name = "Bar-Chart Min Value")]
        [DefaultValue(0)]
        public double BarChartMin
        {
            get
            {
                return barChartMin;
            }
            set
            {
                if (barChartMin == value) return;
                this.barChartMin = value;
                //20%...
                this.OnPropertyChanged("Scale20percent");
                this.OnPropertyChanged("Scale40percent");
                this.OnPropertyChanged("Scale60percent");
                this.OnPropertyChanged("Scale80percent");

                //bar length
                this.OnPropertyChanged("PVLength");

                //PV POSITION
                this.OnPropertyChanged("PVPosition");
                //LOLO, LO, HI, HIHI 位置

                this.OnPropertyChanged("PVLoLoPosition");
                this.OnPropertyChanged("PVLoPosition");
                this.OnPropertyChanged("PVHiPosition");
                this.OnPropertyChanged("PVHiHiPosition");

                this.OnPropertyChanged("PVOutOfBoundsLo");
                this.OnPropertyChanged("PVInsideBounds");
                this.OnPropertyChanged("BarChartMin");



            }
        }

        /// <summary>
        /// Counterpart of BarChartMin, raising PVOutOfBoundsHi instead of PVOutOfBoundsLo because
        /// only the upper test reads the maximum.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Value settings", Order = 51, Name = "Bar-Chart Max Value")]
        [DefaultValue(100)]
        public double BarChartMax
        {
            get
            {
                return barChartMax;
            }
            set
            {
                if (barChartMax == value) return;
                this.barChartMax = value;
                //20%...
                this.OnPropertyChanged("Scale20percent");
                this.OnPropertyChanged("Scale40percent");
                this.OnPropertyChanged("Scale60percent");
                this.OnPropertyChanged("Scale80percent");
                //bar length
                this.OnPropertyChanged("PVLength");

                //PV POSITION
                this.OnPropertyChanged("PVPosition");
                //LOLO, LO, HI, HIHI 位置

                this.OnPropertyChanged("PVLoLoPosition");
                this.OnPropertyChanged("PVLoPosition");
                this.OnPropertyChanged("PVHiPosition");
                this.OnPropertyChanged("PVHiHiPosition");

                this.OnPropertyChanged("PVOutOfBoundsHi");
                this.OnPropertyChanged("PVInsideBounds");
                this.OnPropertyChanged("BarChartMax");
            }
        }

        #region computed bar chart properties
        /// <summary>
        /// Spacing between scale marks along Height minus 10: with Height 150 this gives 0.2 * 140
        /// = 28, and the next property gives 0.4 * 140 = 56.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double Scale20_80distance
        {
            get
            {
                return 0.2 * (Height - 10);
            }
        }
        [Display(AutoGenerateField = false)]
        public double Scale40_60distance
        {
            get
            {
                return 0.4 * (Height - 10);
            }
        }
        /// <summary>
        /// Label values at fixed fractions of the range: min 0 and max 100 give 20, 40, 60 and 80
        /// across these four properties; min 50 and max 150 give 70, 90, 110 and 130.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double Scale20percent
        {
            get
            {
                return barChartMin + (barChartMax - barChartMin) * 0.2;
            }
        }
        [Display(AutoGenerateField = false)]
        public double Scale40percent
        {
            get
            {
                return barChartMin + (barChartMax - barChartMin) * 0.4;
            }
        }
        [Display(AutoGenerateField = false)]
        public double Scale60percent
        {
            get
            {
                return barChartMin + (barChartMax - barChartMin) * 0.6;
            }

        }
        [Display(AutoGenerateField = false)]
        public double Scale80percent
        {
            get
            {
                return barChartMin + (barChartMax - barChartMin) * 0.8;
            }
        }
        /// <summary>
        /// Raised by the GraphicType setter along with GType and ShowGraphic.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsBarGraph
        {
            get
            {
                return GraphicType == PIDGraphicType.BarGraph;
            }
        }

        /// <summary>
        /// Clamps PV into the chart range, then maps its share of the range onto Height minus 10.
        /// Example with range 0 to 100 and Height 150: PV 25 gives 0.25 * 140 = 35, PV 120 is
        /// clamped to 100 and gives 140, and a missing status gives 0.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double PVLength
        {
            get
            {
                PIDv2_Status status = this.Status as PIDv2_Status;
                if (status == null) return 0.0;
                var pv = status.PV;
                if (pv < BarChartMin) pv = BarChartMin;
                else if (pv > BarChartMax) pv = BarChartMax;
                return (pv - BarChartMin) / (BarChartMax - BarChartMin) * (Height - 10.0);
            }
        }
        /// <summary>
        /// Same mapping measured from the other end: the same example gives (1 - 0.25) * 140 = 105,
        /// so PVLength plus PVPosition equals Height - 10 whenever PV is a number and the range is
        /// not empty. Without a status it returns 100.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double PVPosition
        {
            get
            {
                PIDv2_Status status = this.Status as PIDv2_Status;
                if (status == null) return 100.0;
                var pv = status.PV;
                if (pv < BarChartMin) pv = BarChartMin;
                else if (pv > BarChartMax) pv = BarChartMax;
                return (1.0 - ((pv - BarChartMin) / (BarChartMax - BarChartMin))) * (Height - 10.0);
            }
        }
        /// <summary>
        /// Offset of the LoLo limit, mapped like PVPosition but not clamped. It returns -100 unless
        /// the limit lies strictly inside the chart range and strictly below LoLim, HiLim and
        /// HiHiLim. Example with range 0 to 100, Height 150 and limits 10, 20, 80, 90: 126 here,
        /// then 112, 28 and 14 for Lo, Hi and HiHi.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double PVLoLoPosition
        {
            get
            {
                PIDv2_Status status = this.Status as PIDv2_Status;

                if (status == null) return -100.0;
                var v = status.LoLoLim;

                if (v <= BarChartMin || v >= BarChartMax || v >= status.LoLim || v >= status.HiLim || v >= status.HiHiLim) return -100.0;
                return (1.0 - ((v - BarChartMin) / (BarChartMax - BarChartMin))) * (Height - 10.0);
            }
        }
        /// <summary>
        /// Requires LoLoLim &lt; LoLim, LoLim below both high limits and inside the open range; a
        /// LoLim equal to LoLoLim, for instance, makes both this and PVLoLoPosition return -100.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double PVLoPosition
        {
            get
            {
                PIDv2_Status status = this.Status as PIDv2_Status;

                if (status == null) return -100.0;
                var v = status.LoLim;

                if (v <= BarChartMin || v >= BarChartMax || v <= status.LoLoLim || v >= status.HiLim || v >= status.HiHiLim) return -100.0;
                return (1.0 - ((v - BarChartMin) / (BarChartMax - BarChartMin))) * (Height - 10.0);
            }
        }
        /// <summary>
        /// Requires HiLim above both low limits, below HiHiLim and strictly inside the range; a
        /// HiLim of exactly 100 with a maximum of 100 returns -100.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double PVHiPosition
        {
            get
            {
                PIDv2_Status status = this.Status as PIDv2_Status;

                if (status == null) return -100.0;
                var v = status.HiLim;

                if (v <= BarChartMin || v >= BarChartMax || v <= status.LoLoLim || v <= status.LoLim || v >= status.HiHiLim) return -100.0;
                return (1.0 - ((v - BarChartMin) / (BarChartMax - BarChartMin))) * (Height - 10.0);
            }
        }
        /// <summary>
        /// Must lie strictly above the other three limits and strictly inside the range; a HiHiLim
        /// equal to BarChartMax returns -100.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double PVHiHiPosition
        {
            get
            {
                PIDv2_Status status = this.Status as PIDv2_Status;

                if (status == null) return -100.0;
                var v = status.HiHiLim;

                if (v <= BarChartMin || v >= BarChartMax || v <= status.LoLoLim || v <= status.LoLim || v <= status.HiLim) return -100.0;
                return (1.0 - ((v - BarChartMin) / (BarChartMax - BarChartMin))) * (Height - 10.0);
            }
        }
        /// <summary>
        /// With the next two properties, sorts PV into at or above the maximum, at or below the
        /// minimum, and strictly between; for a numeric PV and min &lt; max exactly one is true. A
        /// NaN PV or a missing status makes all three false.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool PVOutOfBoundsHi
        {
            get
            {
                PIDv2_Status status = this.Status as PIDv2_Status;

                if (status == null) return false;
                return status.PV >= this.BarChartMax;
            }
        }
        [Display(AutoGenerateField = false)]
        public bool PVOutOfBoundsLo
        {
            get
            {
                PIDv2_Status status = this.Status as PIDv2_Status;

                if (status == null) return false;
                return status.PV <= this.BarChartMin;
            }
        }
        [Display(AutoGenerateField = false)]
        public bool PVInsideBounds
        {
            get
            {
                PIDv2_Status status = this.Status as PIDv2_Status;

                if (status == null) return false;
                return status.PV > this.BarChartMin && status.PV < this.BarChartMax;
            }
        }

        #endregion
        #endregion

        #region 7.interlock:link block
        /// <summary>
        /// Free text held in linkBlockIDStr1; this class only stores and announces it, and an
        /// ordinal comparison decides whether it changed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Interlock: Link to block", Order = 60, Name = "Protection force (pFrc)")]
        public string Protection_Force
        {
            get { return linkBlockIDStr1; }
            set
            {
                if (string.Equals(linkBlockIDStr1, value, StringComparison.Ordinal)) return;
                this.linkBlockIDStr1 = value;
                this.OnPropertyChanged("Protection_Force");
            }
        }
        #endregion
        #region 8.faceplate

        /// <summary>
        /// Defaults to true, matching its DefaultValue attribute; stored and announced like the
        /// other flags.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(GroupName = "Faceplate", Order = 70, Name = "Show external mode button")]
        [DefaultValue(true)]
        public bool ShowExternalModeButton
        {
            get { return showExternalModeButton; }
            set
            {
                if (showExternalModeButton == value) return;
                this.showExternalModeButton = value;
                this.OnPropertyChanged("ShowExternalModeButton");
            }
        }

        #endregion

        /// <summary>
        /// Setters only act on values that differ from the field initializers: set point and output
        /// are switched on and the width goes from 160 to 190, which also sets Width.
        /// ShowActualValue, GraphicType, GraphicPosition and SizeH already hold these values, so
        /// those setters return early, which is why Height is assigned directly afterwards.
        /// </summary>
        public PIDv2Object()
        {
            ShowActualValue = true;
            ShowSetPointValue = true;
            ShowOutputValue = true;
            GraphicType = PIDGraphicType.None;
            GraphicPosition = PIDGraphicPosition.Bottom;
            SizeH = 150;
            SizeW = 190;
            Height = SizeH;
            Width = SizeW;
            // Data starts as a new Faceplate; Clone replaces it with CopyOfData().
            Data = new Faceplate();

        }
        /// <summary>
        /// The object initializer runs after the constructor, so each listed setter overwrites a
        /// constructor default and may clamp again. Order matters: GraphicType comes before SizeW
        /// so a bar-graph width between 40 and 77 passes the minimum check. Width, Height and the
        /// string weight twins come from those setters rather than being copied.
        /// </summary>
        public object Clone()
        {
            // The visibility flags are read from their fields, so building the copy does not run
            // GetGridSettings on the source through the ShowOutputValue getter.
            return new PIDv2Object
            {
                Data = CopyOfData(),
                GraphicType = this.GraphicType,
                GraphicPosition = this.GraphicPosition,
                ShowSetPointValue = this.showSetPointValue,
                ShowActualValue = this.showActualValue,
                ShowOutputValue = this.showOutputValue,
                RotaionAngleOff = this.RotaionAngleOff,
                RotaionAngleOn = this.RotaionAngleOn,
                SizeH = this.SizeH,
                SizeW = this.SizeW,
                UnitTextSize = this.UnitTextSize,
                FontSizeValue = this.FontSizeValue,
                FontweightValue = this.FontweightValue,
                FontSizeUnit = this.FontSizeUnit,
                FontweightUnit = this.FontweightUnit,
                Threshold_On = this.Threshold_On,
                DisplayUnit = this.DisplayUnit,
                DecimalPlaces = this.DecimalPlaces,
                DisplayUnitOutput = this.DisplayUnitOutput,
                DecimalPlacesOutput = this.DecimalPlacesOutput,
                BarChartMin = this.BarChartMin,
                BarChartMax = this.BarChartMax,
                Protection_Force = this.Protection_Force,
                ShowExternalModeButton = this.ShowExternalModeButton,

            };

        }
    }


}
