/*
 * Holds the settings and the derived layout values for a PID controller faceplate element. The
 * settings choose which of the set point, actual value and output rows appear, an optional valve
 * or bar graphic, sizes, fonts, units, a CV threshold and a bar-chart range, and are persisted
 * through DataMember and grouped for an editor through Display attributes. Setters store a value,
 * clamp it where a minimum or range applies, and raise change notifications for the property and
 * for each derived property that depends on it. Derived getters recompute on every read. The row
 * and height getters call GetGridSettings, which rebuilds the whole grid layout from the show
 * flags and the graphic type and position, while the bar-chart getters scale the PV and limits of
 * the PIDv2_Status in Status into offsets over Height minus 10.
 */
namespace Quaveno.Service.Shared.DisplayStudio
{
    using System;
   


    using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Reactive.Concurrency;
    using GalraTec;


    [DataContract]
    public class PIDv2Object : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// Row visibility flags that drive GetGridSettings and GridColumn1_Width; the constructor
        /// sets all three to true.
        /// </summary>
        private bool showSetPointValue = false;
        private bool showActualValue = true;
        private bool showOutputValue = false;

        private PIDGraphicType graphicType = PIDGraphicType.None;
        private PIDGraphicPosition graphicPosition = PIDGraphicPosition.Bottom;

        /// <summary>
        /// gType is a cache that the GType getter overwrites on every read, so this initial value
        /// is never returned as is.
        /// </summary>
        private int gType = 1; // Graphic type --> 1=None, 2=Valve
        private bool showGraphic = false; // Show the graphic
        private int rotaionAngleOff = 0; // Rotation angle 
        private int rotaionAngleOn = 0; // Rotation angle 
        private int rotaionAngle = 0; // Rotation angle 
        /// <summary>
        /// Cache that the CV_EqualsZero getter rewrites on every read; only the getter's result
        /// matters.
        /// </summary>
        private bool cV_EqualsZero = true;
        /// <summary>
        /// sizeW and sizeH back SizeW and SizeH and are copied into Width and Height by their
        /// setters.
        /// </summary>
        private int sizeW = 160;
        private int sizeH = 150;
        private int unitTextSize = 30;
        /// <summary>
        /// valueSize, valueTextSize and gridColumnWidth1 are caches that their getters overwrite
        /// from sizeW and unitTextSize, so these initial numbers are never returned.
        /// </summary>
        private int valueSize = 95;
        private int valueTextSize = 65;
        private int gridColumnWidth1 = 89;


        private int fontSizeValue = 18;
        private FontWeight fontweightValue = FontWeight.Bold;
        /// <summary>
        /// String mirror of fontweightValue, refreshed by both the getter and the setter of
        /// FontweightValue.
        /// </summary>
        private string font_Weight_Value = "Bold";
        private int fontSizeUnit = 12;
        private FontWeight fontweightUnit = FontWeight.Normal;
        /// <summary>
        /// String mirror of fontweightUnit, refreshed the same way through FontweightUnit.
        /// </summary>
        private string font_Weight_Unit = "Normal";
        /// <summary>
        /// CV level compared in CV_EqualsZero; the Threshold_On setter clamps it to 0..100.
        /// </summary>
        private double threshold_On = 1;
        private string displayUnit = "%";
        private int decimalPlaces= 1;

        private string displayUnitOutput = "%";
        private int decimalPlacesOutput = 1;
        



        /// <summary>
        /// Passes the base value through unchanged; CV_EqualsZero reads CV from it, while the other
        /// status getters in this class read Status instead.
        /// </summary>
        public override object HmiStatus
        {
            get
            {
                return base.HmiStatus;
            }

            
        }

        #region Status

        /// <summary>
        /// Grid row indices (0 to 4) for each visual part; GetGridSettings overwrites them, so
        /// these values only hold until the first layout pass. setPointRow, actualValueRow and
        /// outputValueRow are only assigned when their flag is on, so a hidden part keeps its last
        /// index.
        /// </summary>
        private int statusTopRow = 2;
        private int statusBottomRow = 4;
        private int tagInfoRow = 0;
        private int graphicRow = 4;
        private int setPointRow = 1;
        private int actualValueRow = 2;
        private int outputValueRow = 3;

        /// <summary>
        /// Row heights for the five grid rows; GetGridSettings resets row 0 to 20 and rows 1 to 4
        /// to 1 before giving shown rows 34 and a graphic row 50.
        /// </summary>
        private int gridRow0_Heigth = 15;
        private int gridRow1_Heigth = 30;
        private int gridRow2_Heigth = 1;
        private int gridRow3_Heigth = 1;
        private int gridRow4_Heigth = 16;

        /// <summary>
        /// Rewritten by the GridColumn1_Width getter on every read.
        /// </summary>
        private int gridColumn1_Width = 80;

        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                // Any other status type, or none at all, counts as not connected.
                var controlStatus = Status as PIDv2_Status;
                if (controlStatus == null)
                {
                    return false;
                }
                else if (double.IsNaN(controlStatus.CV))
                {
                    return false;
                }
                else
                    return true;
            }
        }


        [DataMember]
        [Display(GroupName = "Style", Order = 2, Name = "Show set point value")]
        public bool ShowSetPointValue
        {
            get
            {
                return showSetPointValue;
            }

            set
            {
                // Returning on an unchanged value keeps repeated assignments from raising a burst
                // of notifications.
                if (showSetPointValue == value)
                {
                    return;
                }

                showSetPointValue = value;
                // ShowOutputValue is raised as well because its getter runs GetGridSettings, so
                // the layout is rebuilt with the new flag.
                OnPropertyChanged("ShowOutputValue");

                // Every row, height and column property depends on the three show flags, so all of
                // them are raised together.
                OnPropertyChanged("StatusTopRow"); 
                OnPropertyChanged("StatusBottomRow");
                OnPropertyChanged("TagInfoRow");
                OnPropertyChanged("GraphicRow");
                OnPropertyChanged("SetPointRow");
                OnPropertyChanged("ActualValueRow");
                OnPropertyChanged("OutputValueRow");
                OnPropertyChanged("GridRow0_Heigth");
                OnPropertyChanged("GridRow1_Heigth");
                OnPropertyChanged("GridRow2_Heigth");
                OnPropertyChanged("GridRow3_Heigth");
                OnPropertyChanged("GridRow4_Heigth");
                OnPropertyChanged("GridColumn1_Width");
                // The property's own notification comes last, after the layout properties.
                OnPropertyChanged("ShowSetPointValue");
            }
        }

        [DataMember]
        [Display(GroupName = "Style", Order = 3, Name = "Show actual value")]
        public bool ShowActualValue
        {
            get
            {
                return showActualValue;
            }

            set
            {
                if (showActualValue == value)
                {
                    return;
                }

                // Same notification set as ShowSetPointValue, since the layout depends on this
                // flag in the same way.
                showActualValue = value;
                OnPropertyChanged("ShowOutputValue");

                OnPropertyChanged("StatusTopRow");
                OnPropertyChanged("StatusBottomRow");
                OnPropertyChanged("TagInfoRow");
                OnPropertyChanged("GraphicRow");
                OnPropertyChanged("SetPointRow");
                OnPropertyChanged("ActualValueRow");
                OnPropertyChanged("OutputValueRow");
                OnPropertyChanged("GridRow0_Heigth");
                OnPropertyChanged("GridRow1_Heigth");
                OnPropertyChanged("GridRow2_Heigth");
                OnPropertyChanged("GridRow3_Heigth");
                OnPropertyChanged("GridRow4_Heigth");
                OnPropertyChanged("GridColumn1_Width");
                OnPropertyChanged("ShowActualValue");
            }
        }


        [DataMember]
        [Display(GroupName = "Style", Order = 4, Name = "Show output value")]
        public bool ShowOutputValue
        {
            get
            {
                // Reading this flag rebuilds the grid first. GetGridSettings can switch
                // ShowActualValue on or move the graphic to the bottom, so a read can change other
                // settings.
                GetGridSettings();
                return showOutputValue;
            }

            set
            {
                if (showOutputValue == value)
                {
                    return;
                }

                showOutputValue = value;

                // The flag changes every derived row and height, so all of them are raised before
                // the flag itself.
                OnPropertyChanged("StatusTopRow");
                OnPropertyChanged("StatusBottomRow");
                OnPropertyChanged("TagInfoRow");
                OnPropertyChanged("GraphicRow");
                OnPropertyChanged("SetPointRow");
                OnPropertyChanged("ActualValueRow");
                OnPropertyChanged("OutputValueRow");
                OnPropertyChanged("GridRow0_Heigth");
                OnPropertyChanged("GridRow1_Heigth");
                OnPropertyChanged("GridRow2_Heigth");
                OnPropertyChanged("GridRow3_Heigth");
                OnPropertyChanged("GridRow4_Heigth");
                OnPropertyChanged("GridColumn1_Width");
                OnPropertyChanged("ShowOutputValue");
            }
        }


        [DataMember]
        [Display(GroupName = "Style", Order = 10, Name = "Graphic type")]
        public PIDGraphicType GraphicType
        {
            get
            {
                return graphicType;
            }

            set
            {
                if (graphicType == value)
                {
                    return;
                }

                // The graphic type decides whether a graphic row exists and which branch
                // GetGridSettings takes, so the layout, GType, ShowGraphic and IsBarGraph are all
                // raised.
                graphicType = value;

                OnPropertyChanged("ShowOutputValue");

                OnPropertyChanged("StatusTopRow");
                OnPropertyChanged("StatusBottomRow");
                OnPropertyChanged("TagInfoRow");
                OnPropertyChanged("GraphicRow");
                OnPropertyChanged("SetPointRow");
                OnPropertyChanged("ActualValueRow");
                OnPropertyChanged("OutputValueRow");
                OnPropertyChanged("GridRow0_Heigth");
                OnPropertyChanged("GridRow1_Heigth");
                OnPropertyChanged("GridRow2_Heigth");
                OnPropertyChanged("GridRow3_Heigth");
                OnPropertyChanged("GridRow4_Heigth");
                OnPropertyChanged("GridColumn1_Width");

                OnPropertyChanged("GType");
                OnPropertyChanged("ShowGraphic");
                OnPropertyChanged("IsBarGraph");
                OnPropertyChanged("GraphicType");
            }
        }


        [DataMember]
        [Display(GroupName = "Style", Order = 11, Name = "Graphic position")]
        public PIDGraphicPosition GraphicPosition
        {
            get
            {
                return graphicPosition;
            }

            set
            {
                if (graphicPosition == value)
                {
                    return;
                }

                // Position only matters when ShowGraphic is true, but the full layout set is
                // raised regardless.
                graphicPosition = value;

                OnPropertyChanged("ShowOutputValue");

                OnPropertyChanged("StatusTopRow");
                OnPropertyChanged("StatusBottomRow");
                OnPropertyChanged("TagInfoRow");
                OnPropertyChanged("GraphicRow");
                OnPropertyChanged("SetPointRow");
                OnPropertyChanged("ActualValueRow");
                OnPropertyChanged("OutputValueRow");
                OnPropertyChanged("GridRow0_Heigth");
                OnPropertyChanged("GridRow1_Heigth");
                OnPropertyChanged("GridRow2_Heigth");
                OnPropertyChanged("GridRow3_Heigth");
                OnPropertyChanged("GridRow4_Heigth");
                OnPropertyChanged("GridColumn1_Width");

                OnPropertyChanged("GraphicPosition");
            }
        }


        /// <summary>
        /// Numeric code for the graphic: Valve gives 2, while None, BarGraph and any other value
        /// give 1.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int GType
        {
            get
            {
                // Reset before the switch, so the result depends only on the current graphicType.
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



        [DataMember]
        [Display(GroupName = "Style", Order = 12, Name = "Rotation angle (off)")]
        public int RotaionAngleOff
        {
            get
            {
                return rotaionAngleOff;
            }

            set
            {
                if (rotaionAngleOff == value)
                {
                    return;
                }

                // The value is stored and announced first, then checked against the range.
                rotaionAngleOff = value;


                OnPropertyChanged("RotaionAngle");
                OnPropertyChanged("RotaionAngleOff");

                // Values of 360 or more are reset to 0 rather than wrapped: 360 becomes 0 and so
                // does 450, while 359 is kept. The notifications are raised again for the
                // corrected value.
                if (!(rotaionAngleOff < 360))
                {
                    rotaionAngleOff = 0;

                    OnPropertyChanged("RotaionAngle");
                    OnPropertyChanged("RotaionAngleOff");
                }

                // The same rule on the negative side: -360 or lower becomes 0, -359 is kept.
                if (!(rotaionAngleOff > -360))
                {
                    rotaionAngleOff = 0;

                    OnPropertyChanged("RotaionAngle");
                    OnPropertyChanged("RotaionAngleOff");
                }

                
            }
        }


        [DataMember]
        [Display(GroupName = "Style", Order = 13, Name = "Rotation angle (on)")]
        public int RotaionAngleOn
        {
            get
            {
                return rotaionAngleOn;
            }

            set
            {
                if (rotaionAngleOn == value)
                {
                    return;

                }

                rotaionAngleOn = value;

                OnPropertyChanged("RotaionAngle");
                OnPropertyChanged("RotaionAngleOn");

                // Out-of-range on angles are reset to 0, not wrapped, with the notifications
                // raised again.
                if (!(rotaionAngleOn < 360))
                {
                    rotaionAngleOn = 0;

                    OnPropertyChanged("RotaionAngle");
                    OnPropertyChanged("RotaionAngleOn");
                }

                if (!(rotaionAngleOn > -360))
                {
                    rotaionAngleOn = 0;

                    OnPropertyChanged("RotaionAngle");
                    OnPropertyChanged("RotaionAngleOn");
                }

                
            }
        }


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


        [Display(AutoGenerateField = false)]
        public bool CV_EqualsZero
        {
            get
            {
                // Starts from false, so a missing or other-typed status reads as not below the
                // threshold.
                cV_EqualsZero = false;
                if (HmiStatus != null && HmiStatus is PIDv2_Status)
                {
                    double x = (HmiStatus as PIDv2_Status).CV;
                    if( x < threshold_On )
                    {
                        cV_EqualsZero = true;
                    }
                }
                
                return cV_EqualsZero;
            }
        }


        [DataMember]
        [Display(GroupName = "Size", Order = 20, Name = "Width")]
        public int SizeW
        {
            get
            {
                return sizeW;
            }

            set
            {
                if (sizeW == value)
                {
                    return;
                }

                // ValueSize, ValueTextSize and GridColumnWidth1 are computed from sizeW, so they
                // are raised with it.
                sizeW = value;
                OnPropertyChanged("ValueSize");
                OnPropertyChanged("ValueTextSize");
                OnPropertyChanged("GridColumnWidth1");
                OnPropertyChanged("SizeW");

                // The minimum width depends on the graphic: 78 normally, 40 for a bar graph. For
                // example, 60 becomes 78 with None or Valve but is kept with BarGraph, and 30
                // becomes 40 with BarGraph. GraphicType must therefore be set before SizeW for the
                // lower bound to apply.
                if (sizeW < 78)
                {
                    if (GraphicType != PIDGraphicType.BarGraph)
                    {
                        sizeW = 78;
                        OnPropertyChanged("ValueSize");
                        OnPropertyChanged("ValueTextSize");
                        OnPropertyChanged("GridColumnWidth1");
                        OnPropertyChanged("SizeW");
                    }
                    else
                    {
                        if (sizeW < 40)
                        {
                            sizeW = 40;
                            OnPropertyChanged("ValueSize");
                            OnPropertyChanged("ValueTextSize");
                            OnPropertyChanged("GridColumnWidth1");
                            OnPropertyChanged("SizeW");
                        }
                    }
                }

                // Width is only updated here when the value changed, because of the early return
                // above.
                Width = sizeW;
            }
        }


        [DataMember]
        [Display(GroupName = "Size", Order = 21, Name = "Height")]
        public int SizeH
        {
            get
            {
                return sizeH;
            }

            set
            {
                if (sizeH == value)
                {
                    return;
                }

                // The new height is announced before the minimum of 78 is applied, then announced
                // again if it was raised.
                sizeH = value;
                OnPropertyChanged("SizeH");

                if (sizeH < 78)
                {
                    sizeH = 78;
                    OnPropertyChanged("SizeH");
                }

                // Height follows sizeH, and Height in turn scales all bar-chart geometry below.
                Height = sizeH;
            }
        }


        [DataMember]
        [Display(GroupName = "Size", Order = 22, Name = "Unit width")]
        [DefaultValue(30)]
        public int UnitTextSize
        {
            get
            {
                return unitTextSize;
            }

            set
            {
                if (unitTextSize == value)
                {
                    return;
                }

                // Unit width has a minimum of 20 and feeds ValueTextSize.
                unitTextSize = value;
                OnPropertyChanged("ValueTextSize");
                OnPropertyChanged("UnitTextSize");

                if (unitTextSize < 20)
                {
                    unitTextSize = 20;
                    OnPropertyChanged("ValueTextSize");
                    OnPropertyChanged("UnitTextSize");
                }
            }
        }


        /// <summary>
        /// Width left for the value area: sizeW minus a fixed 62. With the default width 190 this
        /// is 128. There is no lower bound here, so sizeW 40 gives -22.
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
        /// Value text width is the value area minus the unit width: with sizeW 190 and unit width
        /// 30, 128 - 30 = 98.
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
        /// Same formula as ValueSize, sizeW minus 62, kept under its own name.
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


        [DataMember]
        [Display(GroupName = "Font value", Order = 30, Name = "Font size")]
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
                {
                    return;
                }

                // The size is announced, then raised to the minimum of 8 if smaller and announced
                // again.
                fontSizeValue = value;
                OnPropertyChanged("FontSizeValue");

                if (fontSizeValue < 8)
                {
                    fontSizeValue = 8;
                    OnPropertyChanged("FontSizeValue");
                }
            }
        }


        [DataMember]
        [Display(GroupName = "Font value", Order = 31, Name = "Weight")]
        [DefaultValue(FontWeight.Bold)]
        public FontWeight FontweightValue
        {
            get
            {
                // Reading the enum also refreshes the string mirror, so it follows the enum even
                // when only the getter is used.
                Font_Weight_Value = fontweightValue.ToString();

                return fontweightValue;
            }

            set
            {
                if (fontweightValue == value)
                {
                    return;
                }

                fontweightValue = value;
                OnPropertyChanged("FontweightValue");

                // Keeps the string form in step with the enum through the Font_Weight_Value
                // setter, which raises its own notification.
                Font_Weight_Value = fontweightValue.ToString();
            }
        }


        [Display(AutoGenerateField = false)]
        public string Font_Weight_Value
        {
            get
            {
                return font_Weight_Value;
            }

            set
            {
                // Ordinal comparison, so a change in letter case counts as a change and is
                // announced.
                if (string.Equals(font_Weight_Value, value, StringComparison.Ordinal))
                {
                    return;
                }

                font_Weight_Value = value;
                OnPropertyChanged("Font_Weight_Value");
            }
        }


        [DataMember]
        [Display(GroupName = "Font unit", Order = 32, Name = "Font size")]
        [DefaultValue(12)]
        public int FontSizeUnit
        {
            get
            {
                return fontSizeUnit;
            }

            set
            {
                if (fontSizeUnit == value)
                {
                    return;
                }

                // Unit font size has the same minimum of 8 as the value font.
                fontSizeUnit = value;
                OnPropertyChanged("FontSizeUnit");

                if (fontSizeUnit < 8)
                {
                    fontSizeUnit = 8;
                    OnPropertyChanged("FontSizeUnit");
                }
            }
        }


        [DataMember]
        [Display(GroupName = "Font unit", Order = 33, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight FontweightUnit
        {
            get
            {
                // Keeps Font_Weight_Unit in step with the enum on every read.
                Font_Weight_Unit = fontweightUnit.ToString();

                return fontweightUnit;
            }

            set
            {
                if (fontweightUnit == value)
                {
                    return;
                }

                fontweightUnit = value;
                OnPropertyChanged("FontweightUnit");
                Font_Weight_Unit = fontweightUnit.ToString();
            }
        }


        [Display(AutoGenerateField = false)]
        public string Font_Weight_Unit
        {
            get
            {
                return font_Weight_Unit;
            }

            set
            {
                if (string.Equals(font_Weight_Unit, value, StringComparison.Ordinal))
                {
                    return;
                }

                font_Weight_Unit = value;
                OnPropertyChanged("Font_Weight_Unit");
            }
        }


        [DataMember]
        [Display(GroupName = "Parameter", Order = 35, Name = "Threshold on (0-100 %) ")]
        [DefaultValue(1)]
        public double Threshold_On
        {
            get
            {
                return threshold_On;
            }

            set
            {
                // Exact double comparison; any different value, however close, is treated as a
                // change.
                if (threshold_On == value)
                {
                    return;
                }

                threshold_On = value;

                // CV_EqualsZero and RotaionAngle depend on the threshold and are raised before the
                // range check below.
                OnPropertyChanged("CV_EqualsZero");
                OnPropertyChanged("RotaionAngle");
                OnPropertyChanged("Threshold_On");

                // Clamps to 0..100 after the notifications, and the clamp raises none of its own:
                // 150 is stored as 100, -5 as 0.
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


        [DataMember]
        [Display(GroupName = "Value settings", Order = 40, Name = "Unit")]
        public string DisplayUnit
        {
            get
            {
                return displayUnit;
            }

            set
            {
                // Ordinal comparison of the unit text shown next to the values.
                if (string.Equals(displayUnit, value, StringComparison.Ordinal))
                {
                    return;
                }

                displayUnit = value;
                OnPropertyChanged("DisplayUnit");
            }
        }


        [DataMember]
        [Display(GroupName = "Value settings", Order = 41, Name = "Decimal places")]
        public int DecimalPlaces
        {
            get
            {
                return decimalPlaces;
            }

            set
            {
                if (decimalPlaces == value)
                {
                    return;
                }

                // No range check here; any int is stored.
                decimalPlaces = value;
                OnPropertyChanged("DecimalPlaces");
            }
        }


        [DataMember]
        [Display(GroupName = "Value settings", Order = 42, Name = "Unit output")]
        public string DisplayUnitOutput
        {
            get
            {
                return displayUnitOutput;
            }

            set
            {
                if (string.Equals(displayUnitOutput, value, StringComparison.Ordinal))
                {
                    return;
                }

                // Unit text for the output value, stored like DisplayUnit.
                displayUnitOutput = value;
                OnPropertyChanged("DisplayUnitOutput");
            }
        }


        [DataMember]
        [Display(GroupName = "Value settings", Order = 43, Name = "Decimal places output")]
        public int DecimalPlacesOutput
        {
            get
            {
                return decimalPlacesOutput;
            }

            set
            {
                if (decimalPlacesOutput == value)
                {
                    return;
                }

                // No range check here; any int is stored.
                decimalPlacesOutput = value;
                OnPropertyChanged("DecimalPlacesOutput");
            }
        }



        /// <summary>
        /// Default setup for a new faceplate. Setters whose value equals the field initialiser
        /// return early and raise nothing: ShowActualValue, GraphicType, GraphicPosition and SizeH
        /// do so here, which is why Height and Width are assigned directly afterwards.
        /// </summary>
        public PIDv2Object()
            : base()
        {
            ShowActualValue = true;
            ShowSetPointValue = true;
            ShowOutputValue = true;
            GraphicType = PIDGraphicType.None;
            GraphicPosition = PIDGraphicPosition.Bottom;

            // SizeH 150 equals the initial sizeH, so this setter returns early without setting
            // Height.
            SizeH = 150;
            // SizeW 190 differs from the initial 160, so this runs the full setter and sets Width.
            SizeW = 190;

            // Needed because the SizeH setter above did not reach its Height assignment.
            Height = SizeH;
            Width = SizeW;

            // Each new instance starts with its own Faceplate data object.
            Data = new Faceplate();

        }

        /// <summary>
        /// Rebuilds the grid layout from the show flags and the graphic settings. Rows are 0 to 4,
        /// and statusTopRow and statusBottomRow end up at the first and last shown value rows.
        /// Without a graphic, with all flags on, the heights are 20, 34, 34, 1, 34, set point goes
        /// in row 1, actual in row 2, output in row 4, with top 1 and bottom 4. Every row and
        /// height getter calls this method, so it runs on each read.
        /// </summary>
        private void GetGridSettings()
        {
            // GRID SETTINGS:

            gridRow1_Heigth = 1;
            // Rows 1 to 4 collapse to 1 unless a shown part claims them below.
            gridRow2_Heigth = 1;
            gridRow3_Heigth = 1;
            gridRow4_Heigth = 1;
            graphicRow = 4;
            statusTopRow = 1;
            statusBottomRow = 4;
            tagInfoRow = 0;
            
            // Row 0 holds the tag info when there is no top graphic.
            gridRow0_Heigth = 20;

            // Covers None and BarGraph, since ShowGraphic is true only for Valve. Row 3 stays
            // collapsed and the output value uses row 4.
            if (ShowGraphic == false)
            {
                if (showSetPointValue)
                {
                    gridRow1_Heigth = 34;
                    setPointRow = 1;
                    // statusBottomRow moves down with each shown part, so after the three checks
                    // it holds the last shown row.
                    statusBottomRow = 1;
                }
                    
                if (showActualValue)
                {
                    gridRow2_Heigth = 34;
                    actualValueRow = 2;
                    statusBottomRow = 2;
                }

                if (showOutputValue)
                {
                    gridRow4_Heigth = 34;
                    outputValueRow = 4;
                    statusBottomRow = 4;
                }
            }
            else
            {
                // With a graphic, the value rows shift to make room for it at the top or the
                // bottom.
                switch (graphicPosition)
                {
                    case PIDGraphicPosition.Top:
                        // Graphic at the top: it takes row 0 at height 50, tag info moves to row 1
                        // at 20, and the values use rows 2 to 4. statusTopRow starts at 1 as a
                        // marker for no shown row yet.
                        graphicRow = 0;
                        gridRow0_Heigth = 50;
                        tagInfoRow = 1;
                        gridRow1_Heigth = 20; // set to a small value
                        statusBottomRow = 1;
                        
                        statusTopRow = 1;

                        if (showSetPointValue)
                        {
                            gridRow2_Heigth = 34;
                            setPointRow = 2;
                            statusBottomRow = 2;
                            statusTopRow = 2;
                        }

                        if (showActualValue)
                        {
                            gridRow3_Heigth = 34;
                            actualValueRow = 3;
                            statusBottomRow = 3;
                            // statusTopRow is taken only if no earlier row claimed it. With only
                            // actual and output shown, top is 3 and bottom is 4.
                            if (statusTopRow == 1)
                            {
                                statusTopRow = 3;
                            }

                            
                        }

                        if (showOutputValue)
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

                    // Graphic at the bottom: it takes row 4 at height 50, and the values use rows
                    // 1 to 3. statusTopRow and statusBottomRow start at 4, the graphic row, as the
                    // marker for no shown row.
                    case PIDGraphicPosition.Bottom:
                        graphicRow = 4;
                        gridRow4_Heigth = 50;
                        statusTopRow = 4;
                        statusBottomRow = 4;

                        if (showSetPointValue)
                        {
                            gridRow1_Heigth = 34;
                            setPointRow = 1;
                            statusBottomRow = 1;
                            statusTopRow = 1;
                        }

                        if (showActualValue)
                        {
                            gridRow2_Heigth = 34;
                            actualValueRow = 2;
                            statusBottomRow = 2;
                            // Same first-shown rule, using 4 as the marker. With only the output
                            // shown, top and bottom are both 3.
                            if (statusTopRow == 4)
                            {
                                statusTopRow = 2;
                            }
                        }

                        if (showOutputValue)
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

                }

            }

            // When no value row is shown, a setting is changed so the faceplate is not left empty.
            // With no graphic type, the actual value is turned on through its setter, which raises
            // the layout notifications. A top graphic is moved to the bottom. A non-None graphic
            // already at the bottom is left as is. The recursive call then finds a flag on, or the
            // position at the bottom, so it does not recurse again.
            if (showSetPointValue == false && showActualValue == false && showOutputValue == false)
                {
                if(graphicType == PIDGraphicType.None)
                {
                    ShowActualValue = true;
                    GetGridSettings();
                }
                else
                {
                    // This case also covers BarGraph, whose type is not None even though it has no
                    // graphic row.
                    if (graphicPosition == PIDGraphicPosition.Top)
                    {
                        GraphicPosition = PIDGraphicPosition.Bottom;
                        GetGridSettings();
                    }
                }

            }


        }

        /// <summary>
        /// Each of the row and height getters below runs a full layout pass before returning its
        /// own field, so values read together come from the current settings.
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

        [Display(AutoGenerateField = false)]
        public int GridColumn1_Width
        {
            get
            {

                if (!(showActualValue == false && showSetPointValue == false) || showOutputValue == true)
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



        [DataMember]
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
                // Exact double comparison; any different value is treated as a change.
                if (barChartMin == value)
                {
                    
                    return;
                }

                barChartMin = value;

                // Scale labels, bar length and position, the limit markers and the bounds flags
                // all use the range, so they are raised with it. Only the low-bound flag is raised
                // here, since the high-bound flag depends on the maximum.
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


        [DataMember]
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
                if (barChartMax == value)
                {
                    return;
                }

                barChartMax = value;

                // Same set as BarChartMin, except the high-bound flag replaces the low-bound one.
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
                OnPropertyChanged("PVOutOfBoundsHi");
                OnPropertyChanged("PVInsideBounds");

                OnPropertyChanged("BarChartMax");
            }
        }


        /// <summary>
        /// Spacing for the 20 and 80 percent ticks over a drawing span of Height minus 10; Height
        /// 150 gives 0.2 × 140 = 28.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double Scale20_80distance
        {
            get
            {
                return (0.2) * (Height - 10);
            }
        }


        /// <summary>
        /// 40 percent of the same span; Height 150 gives 56.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double Scale40_60distance
        {
            get
            {
                return (0.4) * (Height - 10);
            }
        }


        /// <summary>
        /// Tick label values spread linearly over the bar range: with min 0 and max 200 this gives
        /// 40, and the 40, 60 and 80 percent labels give 80, 120 and 160.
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
        /// True only for BarGraph. Unlike GType and ShowGraphic, this getter reads the property
        /// rather than the field.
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
        /// Filled bar length: PV is clamped to the range, turned into a fraction and scaled by
        /// Height minus 10. With range 0 to 100, Height 150 and PV 25, the result is 0.25 × 140 =
        /// 35. With no status the result is 0.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double PVLength
        {
            get
            {
                PIDv2_Status controlStatus = Status as PIDv2_Status;
                if (controlStatus == null)
                    return 0;
                
                var val = controlStatus.PV;
                if (val < barChartMin) val = barChartMin;
                else if (val > barChartMax) val = barChartMax;
                return ((val - barChartMin)/(barChartMax - barChartMin)) * (Height - 10);
            }
        }


        /// <summary>
        /// Offset of the bar top from the top edge, the complement of PVLength. With the same
        /// numbers, PV 25 gives 0.75 × 140 = 105. With no status it returns 100.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double PVPosition
        {
            get
            {
                PIDv2_Status controlStatus = Status as PIDv2_Status;
                if (controlStatus == null)
                    return 100;

                var val = controlStatus.PV;
                if (val < barChartMin) val = barChartMin;
                else if (val > barChartMax) val = barChartMax;
                return (1 - (val - barChartMin) / (barChartMax - barChartMin)) * (Height - 10);
            }
        }


        /// <summary>
        /// Marker offset for the low-low limit, measured from the top like PVPosition. Returns -100
        /// when there is no status, when the limit is not strictly inside the bar range, or when it
        /// is not below all three other limits. With range 0 to 100, Height 150 and LoLoLim 10, it
        /// gives 0.9 × 140 = 126.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double PVLoLoPosition
        {
            get
            {
                PIDv2_Status controlStatus = Status as PIDv2_Status;
                if (controlStatus == null)
                    return -100;

                if (controlStatus.LoLoLim <= barChartMin ||
                    controlStatus.LoLoLim >= barChartMax ||
                    controlStatus.LoLoLim >= controlStatus.LoLim ||
                    controlStatus.LoLoLim >= controlStatus.HiLim ||
                    controlStatus.LoLoLim >= controlStatus.HiHiLim )
                    return -100;

                return (1-(controlStatus.LoLoLim - barChartMin) / (barChartMax - barChartMin)) * (Height-10);
            }
        }


        /// <summary>
        /// Low-limit marker: it must lie strictly inside the range, above LoLoLim and below both
        /// high limits, otherwise the result is -100.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double PVLoPosition
        {
            get
            {
                PIDv2_Status controlStatus = Status as PIDv2_Status;
                if (controlStatus == null)
                    return -100;

                if (controlStatus.LoLim <= barChartMin ||
                    controlStatus.LoLim >= barChartMax ||
                    controlStatus.LoLim <= controlStatus.LoLoLim ||
                    controlStatus.LoLim >= controlStatus.HiLim ||
                    controlStatus.LoLim >= controlStatus.HiHiLim)
                    return -100;

                return (1 - (controlStatus.LoLim - barChartMin) / (barChartMax - barChartMin)) * (Height - 10);
            }
        }


        /// <summary>
        /// High-limit marker: it must lie strictly inside the range, above both low limits and
        /// below HiHiLim, otherwise the result is -100.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double PVHiPosition
        {
            get
            {
                PIDv2_Status controlStatus = Status as PIDv2_Status;
                if (controlStatus == null)
                    return -100;

                if (controlStatus.HiLim <= barChartMin ||
                    controlStatus.HiLim >= barChartMax ||
                    controlStatus.HiLim <= controlStatus.LoLoLim ||
                    controlStatus.HiLim <= controlStatus.LoLim ||
                    controlStatus.HiLim >= controlStatus.HiHiLim)
                    return -100;

                return (1 - (controlStatus.HiLim - barChartMin) / (barChartMax - barChartMin)) * (Height - 10);
            }
        }


        /// <summary>
        /// High-high marker: it must lie strictly inside the range and above the other three
        /// limits, otherwise the result is -100.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double PVHiHiPosition
        {
            get
            {
                PIDv2_Status controlStatus = Status as PIDv2_Status;
                if (controlStatus == null)
                    return -100;

                if (controlStatus.HiHiLim <= barChartMin ||
                    controlStatus.HiHiLim >= barChartMax ||
                    controlStatus.HiHiLim <= controlStatus.LoLoLim ||
                    controlStatus.HiHiLim <= controlStatus.LoLim ||
                    controlStatus.HiHiLim <= controlStatus.HiLim)
                    return -100;

                return (1 - (controlStatus.HiHiLim - barChartMin) / (barChartMax - barChartMin)) * (Height - 10);
            }
        }


        /// <summary>
        /// At or above the maximum. With min below max and a numeric PV, exactly one of the three
        /// bounds flags is true. All three are false without a status, or when PV is NaN.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool PVOutOfBoundsHi
        {
            get
            {
                PIDv2_Status controlStatus = Status as PIDv2_Status;
                if (controlStatus == null)
                    return false;

                return controlStatus.PV >= barChartMax;
            }
        }


        /// <summary>
        /// At or below the minimum; a PV equal to the minimum counts as out of bounds, not inside.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool PVOutOfBoundsLo
        {
            get
            {
                PIDv2_Status controlStatus = Status as PIDv2_Status;
                if (controlStatus == null)
                    return false;

                return controlStatus.PV <= barChartMin;
            }
        }


        /// <summary>
        /// Strictly between min and max, so it excludes both edge values that the two out-of-bounds
        /// flags include.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool PVInsideBounds
        {
            get
            {
                PIDv2_Status controlStatus = Status as PIDv2_Status;
                if (controlStatus == null)
                    return false;

                return controlStatus.PV > barChartMin && controlStatus.PV < barChartMax;
            }
        }



        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 60, Name = "Protection force (pFrc)")]
        public string Protection_Force
        {
            get
            {

                return linkBlockIDStr1;
            }

            set
            {
                if (string.Equals(linkBlockIDStr1, value, StringComparison.Ordinal))
                {
                    return;
                }

                linkBlockIDStr1 = value;
                OnPropertyChanged("Protection_Force");
            }
        }


        [DataMember]
        [Display(GroupName = "Faceplate", Order = 70, Name = "Show external mode button")]
        [DefaultValue(true)]
        public bool ShowExternalModeButton
        {
            get
            {
                return showExternalModeButton;
            }

            set
            {
                if (showExternalModeButton == value)
                {
                    return;
                }

                showExternalModeButton = value;
                OnPropertyChanged("ShowExternalModeButton");
            }
        }


        #endregion


        /// <summary>
        /// Backing fields for the bar range, link text and external-mode flag. Their initialisers
        /// match the DefaultValue attributes on the properties above.
        /// </summary>
        private double barChartMin = 0;
        private double barChartMax = 100;
        private string linkBlockIDStr1 = "";
        private bool showExternalModeButton = true;

        /// <summary>
        /// Builds the copy through the public setters, so the clamps run again and notifications
        /// are raised on the new instance. The show flags are copied from the fields, so the copy's
        /// ShowOutputValue getter does not run a layout pass on this instance.
        /// </summary>
        public object Clone()
        {
            // The copy gets its own copy of Data, and the style, size, font, threshold, value, bar
            // range and link settings are copied. GraphicType goes first, since the width minimum
            // depends on it.
            var clonedObject = new PIDv2Object()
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
                ShowExternalModeButton = this.ShowExternalModeButton
            };

            return clonedObject;
        }
    }
}
