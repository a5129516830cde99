/*
 * Holds the settings of a process-display object whose graphic is a motor, pump, fan or heater,
 * and derives from them the layout values that a view binds to. The settings cover view, size,
 * fonts, value format, rotation and interlock links; each is serialized as a DataMember and
 * grouped by its Display attribute. Three fields, size, showCurrent and graphicPosition, drive
 * every layout getter. Their setters raise change notifications for each dependent name, and
 * reading Size also rewrites the base Height and Width. RotaionAngle and Connection read the
 * status object held by the base type, and Clone builds a new instance from the current settings.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;
using System.Runtime.Serialization;


namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// With DataContract, only members marked DataMember are written out; the derived layout
    /// getters are not, so they are recomputed from size, showCurrent and graphicPosition after
    /// loading.
    /// </summary>
    [DataContract]
    public class Mot1FObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {  
        #region Properties ShowGraph

        /// <summary>
        /// GroupName, Order and Name set the group, position and label under which an editor that
        /// honours Display shows this setting; the trailing space is part of the label.
        /// </summary>
        [DataMember]
        [Display(GroupName = "View", Order = 2, Name = "Show manual mode ")]
        [DefaultValue(true)]
        public bool ShowManualMode
        {
            get { return showManualMode; }
            set
            {
                // Most setters here return early on an unchanged value, so assigning the same
                // value raises no notification.
                if (showManualMode == value) return;
                showManualMode = value;
                OnPropertyChanged("ShowManualMode");
            }
        }

        [DataMember]
        [Display(GroupName = "View", Order = 3, Name = "Show auto mode ")]
        [DefaultValue(true)]
        public bool ShowAutoMode
        {
            get { return showAutoMode; }
            set
            {
                if (showAutoMode == value) return;
                showAutoMode = value;
                OnPropertyChanged("ShowAutoMode");
            }
        }
        [DataMember]
        [Display(GroupName = "View", Order = 4, Name ="Show current")]
        [DefaultValue(false)]
        public bool ShowCurrent
        {
            get { return showCurrent; }
            // Turning the readout on or off changes the box and every grid value, so each
            // dependent name is notified. Height and Width are recomputed whenever Size is read,
            // because the Size getter rewrites them.
            set
            {
                if (showCurrent == value) return;
                showCurrent = value;
                OnPropertyChanged("Size");
                OnPropertyChanged("SymbolSize");
                OnPropertyChanged("SymbolSizeXY");
                OnPropertyChanged("GridSize1");
                OnPropertyChanged("ValueWidth");
                OnPropertyChanged("GridSize2");
                OnPropertyChanged("GridSize3");
                OnPropertyChanged("GridSize4");
                OnPropertyChanged("CurrentValueRow");
                OnPropertyChanged("CurrentValueCol");
                OnPropertyChanged("ShowCurrent");
                Size = size;
            }
        }
        [DataMember]
        [Display(GroupName = "View", Order = 5, Name = "Current position")]
        [DefaultValue(CurrentGraphicPosition.Bottom)]
        public CurrentGraphicPosition GraphicPosition
        {
            get { return graphicPosition; }
            // The dependent names match those of ShowCurrent, because bottom or right placement
            // decides which dimension grows and where the readout sits. The position only matters
            // while showCurrent is true, since every layout check tests both.
            set
            {
                if (graphicPosition == value) return;
                graphicPosition = value;
                OnPropertyChanged("Size");
                OnPropertyChanged("SymbolSize");
                OnPropertyChanged("SymbolSizeXY");
                OnPropertyChanged("GridSize1");
                OnPropertyChanged("ValueWidth");
                OnPropertyChanged("GridSize2");
                OnPropertyChanged("GridSize3");
                OnPropertyChanged("GridSize4");
                OnPropertyChanged("CurrentValueRow");
                OnPropertyChanged("CurrentValueCol");
                OnPropertyChanged("GraphicPosition");
            }
        }
        /// <summary>
        /// Size has no DefaultValue attribute; its starting value is the field default of 80.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Style", Order = 9, Name = "Size")]
        public int Size
        {
            // Reading Size sets the base Height and Width. Height is size+15, or size+40 with the
            // readout at the bottom; Width is size, or size+70 with the readout on the right. For
            // size 80 with the readout at the bottom this gives 80 wide by 120 high.
            get
            {
                Height = size + 15;
                if(showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
                {
                    Height = size + 40;
                }
                Width = size;
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
                {
                    Width = size + 70 ;
                }
                return size;
            }
            set
            {
                if (size == value) return;
                size = value;
                OnPropertyChanged("SymbolSize");
                OnPropertyChanged("SymbolSizeXY");
                OnPropertyChanged("GridSize1");
                OnPropertyChanged("ValueWidth");
                OnPropertyChanged("GridSize2");
                OnPropertyChanged("Size");
                // Values below 60 become 80, not 60, and the notifications are raised a second
                // time. Setting 50 therefore stores 80, while 60 itself is kept.
                if (size < 60)
                {
                    size = 80;
                    OnPropertyChanged("SymbolSize");
                    OnPropertyChanged("SymbolSizeXY");
                    OnPropertyChanged("GridSize1");
                    OnPropertyChanged("ValueWidth");
                    OnPropertyChanged("GridSize2");
                    OnPropertyChanged("Size");
                }
                // The same box rule as the getter is applied here, so a new size takes effect
                // without waiting for Size to be read.
                Height = size + 15;
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
                {
                    Height = size + 40;
                }
                Width = size;
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
                {
                    Width = size + 70;
                }
            }
        }
        /// <summary>
        /// The size term is read through Size, so reading SymbolSize also refreshes Height and
        /// Width.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int SymbolSize
        {
            get
            {
                // This reads GridSize1, so the grid step follows the current size. For size 80
                // (gridSize1 20) this gives 80-40+2 = 42.
                symbolSize = Size - 2 * GridSize1 + 2;
                return symbolSize;
             }
        }
        [Display(AutoGenerateField = false)]
        public int SymbolSizeXY
        {
            get
            {
                // This halves SymbolSize for the current size. For size 80 it gives 42/2 = 21.
                symbolSizeXY = SymbolSize / 2;
                return symbolSizeXY;
            }
        }

        [Display(AutoGenerateField = false)]
        public int ValueWidth
        {
            get
            {
                // This reads GridSize1 and GridSize2. For size 80 it gives 2*20+30-1 = 69, and
                // for size 120 it gives 2*24+62-1 = 109.
                valueWidth = 2 * GridSize1 + GridSize2 - 1;
                return valueWidth;
            }
        }
        [Display(AutoGenerateField = false)]
        public int GridSize1
        {
            get
            {
                // There are three bands: up to 60 gives 15, 61 to 100 gives 20, and above 100
                // gives 24. Through the setter the smallest stored size is 60, so 15 is reached
                // only at exactly 60. There GridSize2 is 60-30-10 = 20 and SymbolSize is 60-30+2 =
                // 32.
                if(size <= 60)
                {
                    gridSize1 = 15;
                }
                else if (size > 60 && size <= 100)
                {
                    gridSize1 = 20;
                }
                else
                {
                    gridSize1 = 24;
                }
                return gridSize1;
            }
        }
        [Display(AutoGenerateField = false)]
        public int GridSize2
        {
            get
            {
                // This is the width left after two GridSize1 steps and 10 more. For size 80 it is
                // 80-40-10 = 30; for size 100 it is 100-40-10 = 50.
                gridSize2 = size - 2 * GridSize1 - 10;
                return gridSize2;
            }
        }
        [Display(AutoGenerateField = false)]
        public int GridSize3
        {
            get
            {
                // The value is 35 only when the readout is shown at the bottom and 1 in every
                // other case; GridSize4 is its counterpart for the right-hand position.
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
                    gridSize3 = 35;
                else
                    gridSize3 = 1;
                return gridSize3;
            }
        }
        [Display(AutoGenerateField = false)]
        public int GridSize4
        {
            get
            {
                // The value is 80 only when the readout is shown on the right and 1 in every other
                // case, including when the readout is hidden.
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
                    gridSize4 = 80;
                else
                    gridSize4 = 1;
                return gridSize4;
            }
        }
        [Display(AutoGenerateField = false)]
        public int CurrentValueRow
        {
            get
            {
                // The row stays 4 unless the readout is shown on the right, where it moves to row
                // 2. The bottom branch restates the default.
                currentValueRow = 4;
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
                {
                    currentValueRow = 4;
                }
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
                {
                    currentValueRow = 2;
                }
                return currentValueRow;
            }
        }
        [Display(AutoGenerateField = false)]
        public int CurrentValueCol
        {
            get
            {
                // The column is 0 unless the readout is shown on the right, where it is column 3.
                currentValueCol = 0;
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
                {
                    currentValueCol = 0;
                }
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
                {
                    currentValueCol = 3;
                }
                return currentValueCol;
            }
        }

        [DataMember]
        [Display(GroupName = "Font value", Order = 10, Name = "Font size")]
        [DefaultValue(15)]
        public int FontSizeValue
        {
            get { return fontSizeValue; }
            set
            {
                if (fontSizeValue == value) return;
                fontSizeValue = value;
                OnPropertyChanged("CurrentValueHeight");
                OnPropertyChanged("FontSizeValue");
                // The value is stored first and then clamped to 8..18, so 5 becomes 8 and 25
                // becomes 18, each with a second round of notifications. CurrentValueHeight is
                // notified because its band depends on this size.
                if (fontSizeValue < 8)
                {
                    fontSizeValue = 8;
                    OnPropertyChanged("CurrentValueHeight");
                    OnPropertyChanged("FontSizeValue");
                }
                if (fontSizeValue > 18)
                {
                    fontSizeValue = 18;
                    OnPropertyChanged("CurrentValueHeight");
                    OnPropertyChanged("FontSizeValue");
                }
            }
        }

        [DataMember]
        [Display(GroupName = "Font value", Order = 11, Name = "Weight")]
        [DefaultValue(FontWeight.Bold)]
        public FontWeight FontweightValue
        {
            get
            {
                // Reading the weight also updates the string form. Font_Weight_Value then follows
                // the enum even when fontweightValue was changed without going through this
                // setter.
                Font_Weight_Value = fontweightValue.ToString();
                return fontweightValue;
            }
            set
            {
                if (fontweightValue == value) return;
                fontweightValue = value;
                OnPropertyChanged("FontweightValue");
                Font_Weight_Value = fontweightValue.ToString();
            }
        }
        /// <summary>
        /// This is a string copy of FontweightValue taken from the enum name. It is not a
        /// DataMember, so it is rebuilt from the enum by either accessor above.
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
                font_Weight_Value = value;
                OnPropertyChanged("Font_Weight_Value");
            }
        }

        [DataMember]
        [Display(GroupName = "Font unit", Order = 12, Name = "Font size")]
        [DefaultValue(10)]
        public int FontSizeUnit
        {
            get { return fontSizeUnit; }
            set
            {
                if (fontSizeUnit == value) return;
                fontSizeUnit = value;
                OnPropertyChanged("FontSizeUnit");
                // The value is clamped to 8..14, a lower upper bound than the value font's 18, and
                // notified again after any correction.
                if (fontSizeUnit < 8)
                {
                    fontSizeUnit = 8;
                    OnPropertyChanged("FontSizeUnit");
                }
                if (fontSizeUnit > 14)
                {
                    fontSizeUnit = 14;
                    OnPropertyChanged("FontSizeUnit");
                }
            }
        }

        [DataMember]
        [Display(GroupName = "Font unit", Order = 13, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight FontweightUnit
        {
            get
            {
                // As with the value font, a read keeps Font_Weight_Unit equal to the enum name.
                Font_Weight_Unit = fontweightUnit.ToString();
                return fontweightUnit;
            }
            set
            {
                if (fontweightUnit == value) return;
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
                if (string.Equals(font_Weight_Unit, value, StringComparison.Ordinal)) return;
                font_Weight_Unit = value;
                OnPropertyChanged("Font_Weight_Unit");
            }
        }

        [Display(AutoGenerateField = false)]
        public int CurrentValueHeight
        {
            get
            {
                // The bands are checked in order and each later match overwrites the earlier
                // result. Within the clamped range, 8 gives 25, 9 to 13 gives 22, 14 to 16 gives
                // 25, and 17 or 18 gives 30; the default font size of 15 gives 25.
                currentValueHeight = 25;
                if (fontSizeValue > 8)
                {
                    currentValueHeight = 22;
                }
                if (fontSizeValue > 13)
                {
                    currentValueHeight = 25;
                }
                if (fontSizeValue > 16)
                {
                    currentValueHeight = 30;
                }
                return currentValueHeight;
            }
        }

        [DataMember]
        [Display(GroupName = "Value", Order = 20, Name = "Display unit ")]
        [DefaultValue("%")]
        public string DisplayUnit
        {
            get { return displayUnit; }
            set
            {
                // The comparison is ordinal, so a change only in letter case counts as a new unit
                // and is notified.
                if (string.Equals(displayUnit, value, StringComparison.Ordinal)) return;
                displayUnit = value;
                OnPropertyChanged("DisplayUnit");
            }
        }
        [DataMember]
        [Display(GroupName = "Value", Order = 21, Name = "Decimal places")]
        [DefaultValue(0)]
        public int DecimalPlaces
        {
            get
            {
                return decimalPlaces;
            }
            set
            {
                // No range is enforced here; any integer, including a negative one, is stored as
                // given.
                if (decimalPlaces == value) return;
                decimalPlaces = value;
                OnPropertyChanged("DecimalPlaces");
            }
        }

        [DataMember]
        [Display(GroupName = "Style", Order = 30, Name = "Graphic type")]
        public MotGraphicType GraphicType
        {

            get { return graphicType; }
            set
            {
                // GType is notified as well, since it is derived from this value.
                if (graphicType == value) return;             
                graphicType = value;
                OnPropertyChanged("GType");
                OnPropertyChanged("GraphicType");
            }

        }

        [Display(AutoGenerateField = false)]
        public int GType => GetGraphicType(graphicType);

        /// <summary>
        /// The enum maps to 1..4 in the order Motor, Pump, Fan, Heater; any other value falls back
        /// to 1, the same as Motor.
        /// </summary>
        private int GetGraphicType(MotGraphicType graphicType)
        {
            switch(graphicType)
            {
                case MotGraphicType.Motor:
                    return 1;
                case MotGraphicType.Pump:
                    return 2;
                case MotGraphicType.Fan:
                    return 3;
                case MotGraphicType.Heater:
                    return 4;
                default:
                    return 1;
            }
        }





        [DataMember]
        [Display(GroupName = "Style", Order = 31, Name = "Rotation angle (off)")]
        public int RotaionAngleOff
        {
            get { return rotaionAngleOff; }
            set
            {
                if (rotaionAngleOff == value) return;
                rotaionAngleOff = value;
                OnPropertyChanged("RotaionAngle");
                OnPropertyChanged("RotaionAngleOff");
                // An angle at or beyond a full turn in either direction resets to 0 rather than
                // wrapping, so 370 becomes 0, not 10, while -90 is kept. RotaionAngle is notified
                // because it may be showing this angle.
                if (rotaionAngleOff >= 360)
                {
                    rotaionAngleOff = 0;
                    OnPropertyChanged("RotaionAngle");
                    OnPropertyChanged("RotaionAngleOff");
                }
                if (rotaionAngleOff <= -360)
                {
                    rotaionAngleOff = 0;
                    OnPropertyChanged("RotaionAngle");
                    OnPropertyChanged("RotaionAngleOff");
                }
            }
        }

        [DataMember]
        [Display(GroupName = "Style", Order = 32, Name = "Rotation angle (on)")]
        public int RotaionAngleOn
        {
            get { return rotaionAngleOn; }
            set
            {
                // This follows the same range rule and notifications as RotaionAngleOff.
                if (rotaionAngleOn == value) return;
                rotaionAngleOn = value;
                OnPropertyChanged("RotaionAngle");
                OnPropertyChanged("RotaionAngleOn");
                if (rotaionAngleOn >= 360)
                {
                    rotaionAngleOn = 0;
                    OnPropertyChanged("RotaionAngle");
                    OnPropertyChanged("RotaionAngleOn");
                }
                if (rotaionAngleOn <= -360)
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
            get {
                // The angle starts from the off angle and switches to the on angle only when
                // HmiStatus is a Mot1F_Status whose StatusNr is 1 or 3. Any other number, another
                // status type, or no status keeps the off angle.
                rotaionAngle = rotaionAngleOff;
                if (HmiStatus != null && HmiStatus is Mot1F_Status)
                {
                    switch ((HmiStatus as Mot1F_Status).StatusNr)
                    {
                        case 1:
                            rotaionAngle = rotaionAngleOn;
                            break;
                        case 3:
                            rotaionAngle = rotaionAngleOn;
                            break;
                        default:
                            break;
                    }
                }
                
                return rotaionAngle;
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 40, Name = "Release start (rOn)")]
        public string Release_Start
        {
            // The four interlock properties store their text in linkBlockIDStr1 to
            // linkBlockIDStr4, in the order release start, release stop, protection start,
            // protection stop. Here the text is only compared ordinally and stored.
            get { return linkBlockIDStr1; }
            set
            {
                if (string.Equals(linkBlockIDStr1, value, StringComparison.Ordinal)) return;
                linkBlockIDStr1 = value;
                OnPropertyChanged("Release_Start");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 41, Name = "Release stop (rOff)")]
        public string Release_Stop
        {
            get { return linkBlockIDStr2; }
            set
            {
                if (string.Equals(linkBlockIDStr2, value, StringComparison.Ordinal)) return;
                linkBlockIDStr2 = value;
                OnPropertyChanged("Release_Stop");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 42, Name = "Protection start (pOn)")]
        public string Protection_Start
        {
            get { return linkBlockIDStr3; }
            set
            {
                if (string.Equals(linkBlockIDStr3, value, StringComparison.Ordinal)) return;
                linkBlockIDStr3 = value;
                OnPropertyChanged("Protection_Start");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 43, Name = "Protection stop (pOff)")]
        public string Protection_Stop
        {
            get { return linkBlockIDStr4; }
            set
            {
                if (string.Equals(linkBlockIDStr4, value, StringComparison.Ordinal)) return;
                linkBlockIDStr4 = value;
                OnPropertyChanged("Protection_Stop");
            }
        }

        #endregion Properties ShowGraph

        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                // This reads the base Status. It reports a connection only when Status is a
                // Mot1F_Status with a StatusNr of 0 or more, so a negative number, another type,
                // or null reports none.
                Mot1F_Status hmiActualStatus = Status as Mot1F_Status;
                if (hmiActualStatus == null)
                {
                    return false;
                }
                else
                {
                    if (hmiActualStatus.StatusNr < 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }

        [DataMember]
        [Display(GroupName = "Faceplate", Order = 50, Name = "Show auto mode button")]
        [DefaultValue(true)]
        public bool ShowAutoModeButton
        {
            get { return showAutoModeButton; }
            set
            {
                if (showAutoModeButton == value) return;
                showAutoModeButton = value;
                OnPropertyChanged("ShowAutoModeButton");
            }
        }

        #region Variables
        /// <summary>
        /// The field initializers supply the defaults and match the DefaultValue attribute of every
        /// setting that has one.
        /// </summary>
        private bool showManualMode = true;
        private bool showAutoMode = true;
        private bool showCurrent = false;
        private CurrentGraphicPosition graphicPosition = CurrentGraphicPosition.Bottom;
        private int size = 80;
        /// <summary>
        /// The fields from symbolSize through currentValueCol are caches, as are currentValueHeight
        /// and rotaionAngle below. Their getters overwrite them before every return, so these
        /// initial values are never returned.
        /// </summary>
        private int symbolSize = 30;
        private int symbolSizeXY = 15;
        private int valueWidth = 59;
        private int gridSize1 = 20;
        private int gridSize2 = 30;
        private int gridSize3 = 1;
        private int gridSize4 = 1;
        private int currentValueRow = 4;
        private int currentValueCol = 1;
        private int fontSizeValue = 15;
        private FontWeight fontweightValue = FontWeight.Bold;
        /// <summary>
        /// This is the string form of fontweightValue, kept equal to its enum name by the
        /// FontweightValue accessors.
        /// </summary>
        private string font_Weight_Value = "Bold";
        private int fontSizeUnit = 10;
        private FontWeight fontweightUnit = FontWeight.Normal;
        private string font_Weight_Unit = "Normal";
        private int currentValueHeight = 25;
        private string displayUnit = "%";
        private int decimalPlaces = 0;
        private MotGraphicType graphicType = MotGraphicType.Motor;
        private int rotaionAngleOff = 0;
        private int rotaionAngleOn = 0;
        private int rotaionAngle = 0;

        /// <summary>
        /// The interlock link texts start empty, not null.
        /// </summary>
        private string linkBlockIDStr1 = "";
        private string linkBlockIDStr2 = "";
        private string linkBlockIDStr3 = "";
        private string linkBlockIDStr4 = "";
        private bool showAutoModeButton = true;
        #endregion

        public Mot1FObject()
        {
            // The box starts at 70 wide by 85 high, which is the box rule for size 70. The first
            // read of Size, or a set to a new value, replaces it from the stored size of 80,
            // giving 80 wide by 95 high.
            Height = 85d;
            Width = 70d;

            // Data starts as a new Faceplate; Clone assigns the copy the result of CopyOfData
            // instead.
            Data = new Faceplate();
        }

        public object Clone()
        {
            // The copy gets its own copy of Data and takes over the view, size, font, value, style
            // and interlock settings. The current readout is set before Size, so the box follows
            // it.
            var newImage = new Mot1FObject
            {
                Data = CopyOfData(),
                ShowManualMode = ShowManualMode,
                ShowAutoMode = ShowAutoMode,
                ShowCurrent = ShowCurrent,
                GraphicPosition = GraphicPosition,
                Size = size,
                FontSizeValue = FontSizeValue,
                FontweightValue = FontweightValue,
                FontSizeUnit = FontSizeUnit,
                FontweightUnit = FontweightUnit,
                DisplayUnit = DisplayUnit,
                DecimalPlaces = DecimalPlaces,
                GraphicType = GraphicType,
                RotaionAngleOff = RotaionAngleOff,
                RotaionAngleOn = RotaionAngleOn,
                Release_Start = Release_Start,
                Release_Stop = Release_Stop,
                Protection_Start = Protection_Start,
                Protection_Stop = Protection_Stop,
                ShowAutoModeButton = ShowAutoModeButton
            };
            // The result is typed object to satisfy IClone, so callers must cast it back to
            // Mot1FObject to use these settings.
            return newImage;
        }

    }
}
