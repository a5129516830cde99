/*
 * Holds the settings of an editor symbol for a two-direction motor and turns them into layout
 * numbers for a view that listens to property change notifications. Each stored setting has a
 * setter that returns early on an unchanged value, may clamp the new value, and raises
 * OnPropertyChanged for itself and for the derived properties that depend on it. Derived
 * properties have no setter and compute their result from the backing fields on every read,
 * caching it in a field. Changing Size, ShowCurrent or GraphicPosition also calls
 * SetSizeAndPosition, which writes the inherited Height and Width. Clone builds a new instance and
 * copies the backing fields directly, bypassing the setters.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Resources;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.ProcessDisplay;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Editor symbol for a two-direction motor. The layout getters below recompute their values
    /// from Size on each read and keep the result in a backing field.
    /// </summary>
    [DataContract]
    public class Mot2FObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// Backing fields for the stored settings. Wherever a property carries a DefaultValue
        /// attribute, the initial value here matches it.
        /// </summary>
        private bool showManualMode = true;
        private bool showAutoMode = true;
        private bool showCurrent = false;
        private CurrentGraphicPosition graphicPosition = CurrentGraphicPosition.Bottom;
        private int size = 80;
        private int symbolSize = 30;
        /// <summary>
        /// symbolSize, symbolSizeXY, valueWidth and gridSize1 to gridSize4 only hold the last value
        /// their getter computed, and the next read overwrites them. The numbers given here are
        /// never returned as they stand.
        /// </summary>
        private int symbolSizeXY = 15;
        private int valueWidth = 59;
        private int gridSize1 = 20;
        private int gridSize2 = 30;
        private int gridSize3 = 1;
        private int gridSize4 = 1;
        /// <summary>
        /// Also caches, rewritten by the CurrentValueRow and CurrentValueCol getters on each read.
        /// </summary>
        private int currentValueRow = 4;
        private int currentValueCol = 1;

        private int fontSizeValue = 15;
        private FontWeight fontweightValue = FontWeight.Bold;
        /// <summary>
        /// String copy of the value font weight, refreshed from the enum by the FontweightValue
        /// getter and setter.
        /// </summary>
        private string font_Weight_Value = "Bold";
        private int fontSizeUnit = 10;
        private FontWeight fontweightUnit = FontWeight.Normal;
        private string font_Weight_Unit = "Normal";
        /// <summary>
        /// Cache for CurrentValueHeight, recomputed from fontSizeValue on each read.
        /// </summary>
        private int currentValueHeight = 25;
        private string displayUnit = "%";
        private int decimalPlaces = 0;

        private MotGraphicType graphicType = MotGraphicType.Motor;
        private int rotaionAngleOff = 0;
        private int rotaionAngleOn = 0;
        /// <summary>
        /// Cache for RotaionAngle, which picks either the off or the on angle on each read.
        /// </summary>
        private int rotaionAngle = 0;

        /// <summary>
        /// Eight link strings that start empty. They back the Release_ and Protection_ properties
        /// in the same order as their Display Order values 40 to 47.
        /// </summary>
        private string linkBlockIDStr1 = "";
        private string linkBlockIDStr2 = "";
        private string linkBlockIDStr3 = "";
        private string linkBlockIDStr4 = "";
        private string linkBlockIDStr5 = "";
        private string linkBlockIDStr6 = "";
        private string linkBlockIDStr7 = "";
        private string linkBlockIDStr8 = "";
        private bool showAutoModeButton = true;

        [DisplayAttribute(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                // Reads the inherited Status. Anything that is not a Mot2F_Status, including null,
                // counts as not connected.
                Mot2F_Status status = Status as Mot2F_Status;
                if (status == null)
                {
                    return false;
                }
                else
                {
                    // A negative StatusNr counts as not connected. Zero and all positive values
                    // count as connected.
                    if (status.StatusNr < 0)
                    {
                        return false; //Comm fail or booting from offline
                    }
                    return true;
                }
            }
        }

        [DataMember]
        [Display(GroupName = "View", Order                 = 2, Name                  = "Show manual mode ")]
        [DefaultValue(true)]
        public bool ShowManualMode
        {
            get { return showManualMode; }
            set
            {
                // The early return keeps an unchanged value from raising PropertyChanged, so bound
                // views are not refreshed needlessly. The other setters in this class follow the
                // same pattern.
                if (showManualMode == value)
                {
                    return;
                }

                showManualMode = value;
                OnPropertyChanged("ShowManualMode");
            }
        }

        [DataMember]
        [Display(GroupName = "View", Order                 = 3, Name                  = "Show auto mode ")]
        [DefaultValue(true)]
        public bool ShowAutoMode
        {
            get { return showAutoMode; }
            set
            {
                if (showAutoMode == value)
                {
                    return;
                }

                showAutoMode = value;
                OnPropertyChanged("ShowAutoMode");
            }
        }

        [DataMember]
        [Display(GroupName = "View", Order                 = 4, Name                  = "Show current")]
        [DefaultValue(false)]
        public bool ShowCurrent
        {
            get { return showCurrent; }
            set
            {
                if (showCurrent == value)
                {
                    return;
                }

                showCurrent = value;
                // GridSize3, GridSize4, CurrentValueRow and CurrentValueCol are all derived from
                // showCurrent, so they are announced here and the view reads them again.
                // SetSizeAndPosition then resizes the symbol for the new layout.
                OnPropertyChanged("GridSize3");
                OnPropertyChanged("GridSize4");
                OnPropertyChanged("CurrentValueRow");
                OnPropertyChanged("CurrentValueCol");
                OnPropertyChanged("ShowCurrent");
                SetSizeAndPosition();
            }
        }

        [DataMember]
        [Display(GroupName = "View", Order                 = 5, Name                  = "Current position")]
        [DefaultValue(CurrentGraphicPosition.Bottom)]
        public CurrentGraphicPosition GraphicPosition
        {
            get { return graphicPosition; }
            set
            {
                if (graphicPosition == value)
                {
                    return;
                }

                // The position only changes the layout while showCurrent is true. With it false,
                // the notifications and the resize still run, but SetSizeAndPosition gives the
                // same size + 15 by size as before.
                graphicPosition = value;
                OnPropertyChanged("GridSize3");
                OnPropertyChanged("GridSize4");
                OnPropertyChanged("CurrentValueRow");
                OnPropertyChanged("CurrentValueCol");
                OnPropertyChanged("GraphicPosition");
                SetSizeAndPosition();
            }
        }


        [DataMember]
        [Display(GroupName = "Style", Order                  = 9, Name                = "Size")]
        public int Size
        {
            get { return size; }
            set
            {
                if (size == value)
                {
                    return;
                }

                // The value is stored and announced before the clamp below. Listeners first see
                // the raw value and then, if it was too small, a second round of notifications
                // with 80.
                size = value;
                OnPropertyChanged("SymbolSize");
                OnPropertyChanged("SymbolSizeXY");
                OnPropertyChanged("GridSize1");
                OnPropertyChanged("ValueWidth");
                OnPropertyChanged("GridSize2");
                OnPropertyChanged("Size");

                // Values of 78 or less are replaced with 80. For example, 50 becomes 80, while 100
                // is kept and still gives GridSize1 20.
                if (size < 79)
                {
                    size = 80;       
                    OnPropertyChanged("SymbolSize");
                    OnPropertyChanged("SymbolSizeXY");
                    OnPropertyChanged("GridSize1");
                    OnPropertyChanged("ValueWidth");
                    OnPropertyChanged("GridSize2");
                    OnPropertyChanged("Size");
                }

                // Runs after the clamp, so Height and Width follow the final size.
                SetSizeAndPosition();
            }
        }


        [DisplayAttribute(AutoGenerateField = false)]
        public int SymbolSize
        {
            get
            {
                // This reads a fresh value through the GridSize1 getter. With size 80 and grid
                // 20, the result is 80 - 40 + 2 = 42.
                symbolSize = size - 2 *GridSize1 + 2;
                return symbolSize;     
            }
        }

        [DisplayAttribute(AutoGenerateField = false)]
        public int SymbolSizeXY
        {
            get
            {
                // This halves SymbolSize for the current size. For example, 42 / 2 gives 21,
                // using integer division.
                symbolSizeXY = SymbolSize/2;
                return symbolSizeXY;
            }
        }

        [DisplayAttribute(AutoGenerateField = false)]
        public int ValueWidth
        {
            get
            {
                // This reads fresh values through the GridSize1 and GridSize2 getters. With 20
                // and 30, the result is 2 * 20 + 30 - 1 = 69.
                valueWidth = 2*GridSize1 + GridSize2 - 1;
                return valueWidth;
            }
        }

        [DisplayAttribute(AutoGenerateField = false)]
        public int GridSize1
        {
            get
            {
                // Steps on size: up to 60 gives 15, 61 to 100 gives 20, and above 100 gives 24.
                // For size 120 that is 24, so GridSize2 is 120 - 48 - 10 = 62 and ValueWidth is 2
                // * 24 + 62 - 1 = 109.
                if (size <= 60)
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

        [DisplayAttribute(AutoGenerateField = false)]
        public int GridSize2
        {
            // Whatever remains of size after two GridSize1 widths and 10 more. With size 80 and
            // GridSize1 20, that is 30.
            get
            {
                { gridSize2 = size - 2 *GridSize1 - 10; }
                return gridSize2;
            }
        }

        [DisplayAttribute(AutoGenerateField = false)]
        public int GridSize3
        {
            get
            {
                // Returns 35 only when ShowCurrent is on and the position is Bottom. Every other
                // combination gives 1. The same case makes SetSizeAndPosition add 40 instead of 15
                // to the height.
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
                    gridSize3 = 35;
                else
                    gridSize3 = 1;
                return gridSize3;
            }
        }

        [DisplayAttribute(AutoGenerateField = false)]
        public int GridSize4
        {
            get
            {
                // Returns 80 only when ShowCurrent is on and the position is Right. In that same
                // case SetSizeAndPosition widens the symbol by 70.
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
                    gridSize4 = 80;
                else
                    gridSize4 = 1;
                return gridSize4;
            }
        }

        [DisplayAttribute(AutoGenerateField = false)]
        public int CurrentValueRow
        {
            get
            {
                // Starts from 4, and only Right with ShowCurrent on changes it to 2. The Bottom
                // branch assigns the value that is already set.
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

        [DisplayAttribute(AutoGenerateField = false)]
        public int CurrentValueCol
        {
            get
            {
                // Starts from 0, and only Right with ShowCurrent on changes it to 3. The Bottom
                // branch leaves it at 0.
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
        [Display(GroupName = "Font value", Order                   = 10, Name                  = "Font size")]
        [DefaultValue(15)]
        public int FontSizeValue
        {
            get { return fontSizeValue; }
            set
            {
                if (fontSizeValue == value)
                {
                    return;
                }

                // Stored and announced first, then clamped to 8..18 with a second round of
                // notifications: 5 becomes 8 and 25 becomes 18. CurrentValueHeight is announced as
                // well because it is derived from this size.
                fontSizeValue = value;
                OnPropertyChanged("CurrentValueHeight");
                OnPropertyChanged("FontSizeValue");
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
        [Display(GroupName = "Font value", Order                    = 11, Name                   = "Weight")]
        [DefaultValue(FontWeight.Bold)]
        public FontWeight FontweightValue
        {
            get
            {
                // Reading the enum also refreshes the string copy. A read can therefore raise
                // PropertyChanged for Font_Weight_Value when the two no longer agree.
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
                // The string copy is updated after the enum's own notification, so listeners get
                // FontweightValue first and Font_Weight_Value second.
                Font_Weight_Value = fontweightValue.ToString();
            }
        }

        [DisplayAttribute(AutoGenerateField = false)]
        public string Font_Weight_Value
        {
            get { return font_Weight_Value; }
            set
            {
                // Ordinal comparison means a change in letter case alone, such as bold against
                // Bold, counts as a new value and is announced.
                if (String.Equals(font_Weight_Value, value, StringComparison.Ordinal))
                {
                    return;
                }

                font_Weight_Value  = value;
                OnPropertyChanged("Font_Weight_Value");
            }
        }

        [DataMember]
        [Display(GroupName = "Font unit", Order                    = 12, Name                  = "Font size")]
        [DefaultValue(10)]
        public int FontSizeUnit
        {
            get { return fontSizeUnit; }
            set
            {
                if (fontSizeUnit == value)
                {
                    return;
                }

                // Same pattern as FontSizeValue, but the range is 8..14: 6 becomes 8 and 20
                // becomes 14. No derived property depends on this size.
                fontSizeUnit = value;
                OnPropertyChanged("FontSizeUnit");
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
        [Display(GroupName = "Font unit", Order                   = 13, Name                  = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight FontweightUnit
        {
            get
            {
                // Like FontweightValue, a read here can update Font_Weight_Unit and raise its
                // notification.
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

        [DisplayAttribute(AutoGenerateField = false)]
        public string Font_Weight_Unit
        {
            get { return font_Weight_Unit; }
            set
            {
                if (String.Equals(font_Weight_Unit, value, StringComparison.Ordinal))
                {
                    return;
                }

                font_Weight_Unit = value;
                OnPropertyChanged("Font_Weight_Unit");
            }
        }

        [DisplayAttribute(AutoGenerateField = false)]
        public int CurrentValueHeight
        {
            get
            {
                // The checks on fontSizeValue run in order, so the last match wins. 8 or less
                // gives 25, 9 to 13 gives 22, 14 to 16 gives 25, and 17 and up give 30. The
                // default 15 gives 25 and the maximum 18 gives 30.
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
        [Display(GroupName = "Value", Order                   = 20, Name                  = "Display unit ")]
        [DefaultValue("%")]
        public string DisplayUnit
        {
            get { return displayUnit; }
            set
            {
                // Compared ordinally, so a change in letter case alone is treated as a new unit.
                if (String.Equals(displayUnit, value, StringComparison.Ordinal))
                {
                    return;
                }

                displayUnit = value;
                OnPropertyChanged("DisplayUnit");
            }
        }

        [DataMember]
        [Display(GroupName = "Value", Order                     = 21, Name                    = "Decimal places")]
        [DefaultValue(0)]
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set
            {
                if (decimalPlaces == value)
                {
                    return;
                }

                // No range is enforced here, so any int is stored as given.
                decimalPlaces = value;
                OnPropertyChanged("DecimalPlaces");
            }
        }

        [DataMember]
        [Display(GroupName = "Style", Order                   = 30, Name                  = "Graphic type")]
        [DefaultValue(MotGraphicType.Motor)]
        public MotGraphicType GraphicType
        {
            get { return graphicType; }
            set
            {
                if (graphicType == value)
                {
                    return;
                }

                graphicType = value;
                // GType is derived from graphicType, so it is announced together with the property
                // itself.
                OnPropertyChanged("GType");
                OnPropertyChanged("GraphicType");
            }
        }


        [DisplayAttribute(AutoGenerateField = false)]
        public int GType
        {
            get
            {
                return GetGraphicType(graphicType);
            }
        }

        /// <summary>
        /// Maps Motor, Pump, Fan and Heater to 1, 2, 3 and 4. Any other enum value falls back to 1,
        /// the same as Motor.
        /// </summary>
        private int GetGraphicType(MotGraphicType graphicType)
        {
            switch (graphicType)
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
        [Display(GroupName = "Style", Order                  = 31, Name                 = "Rotation angle (off)")]
        public int RotaionAngleOff
        {
            get { return rotaionAngleOff; }
            set
            {
                if (rotaionAngleOff == value)
                {
                    return;
                }

                // RotaionAngle is announced as well, because it returns this angle whenever the
                // motor does not count as running.
                rotaionAngleOff = value;
                OnPropertyChanged("RotaionAngle");
                OnPropertyChanged("RotaionAngleOff");
                // Angles at or beyond a full turn in either direction are reset to 0, not wrapped.
                // 359 and -359 are kept, while 360, 450 and -360 all become 0.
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
        [Display(GroupName = "Style", Order                  = 32, Name                 = "Rotation angle (on)")]
        public int RotaionAngleOn
        {
            get { return rotaionAngleOn; }
            set
            {
                if (rotaionAngleOn == value)
                {
                    return;
                }

                // Same announce-then-reset rule as RotaionAngleOff. For example, 400 becomes 0,
                // with RotaionAngle announced on each round.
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

        [DisplayAttribute(AutoGenerateField = false)]
        public int RotaionAngle
        {
            get
            {
                // Starts from the off angle and uses the on angle only when HmiStatus is a
                // Mot2F_Status whose StatusNr is 1 or 3. Any other number, a negative one, a null
                // status or another status type keeps the off angle. This reads HmiStatus, whereas
                // Connection reads Status.
                rotaionAngle = rotaionAngleOff;
                if (HmiStatus != null && HmiStatus is Mot2F_Status)
                {
                    switch ((HmiStatus as Mot2F_Status).StatusNr)
                    {
                        case 1:
                            rotaionAngle = rotaionAngleOn;
                            break; //Motor Forward, Motor ON
                        case 3:
                            rotaionAngle = rotaionAngleOn;
                            break; //Motor reverse, Motor ON
                    }
                }
                return rotaionAngle;
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order                              = 40, Name                             = "Release forward (rFw)")]
        public string Release_Forward
        {
            get { return linkBlockIDStr1; }
            set
            {
                // The eight link setters share one pattern: an ordinal comparison against their
                // own field, then a notification under the property's own name.
                if (String.Equals(linkBlockIDStr1, value, StringComparison.Ordinal))
                {
                    return;
                }

                linkBlockIDStr1 = value;
                OnPropertyChanged("Release_Forward");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order                            = 41, Name                           = "Release stop (rOff)")]
        public string Release_Stop
        {
            get { return linkBlockIDStr2; }
            set
            {
                if (String.Equals(linkBlockIDStr2, value, StringComparison.Ordinal))
                {
                    return;
                }

                linkBlockIDStr2 = value;
                OnPropertyChanged("Release_Stop");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order                              = 42, Name                             = "Release reverse (rRv)")]
        public string Release_Reverse
        {
            get { return linkBlockIDStr3; }
            set
            {
                if (String.Equals(linkBlockIDStr3, value, StringComparison.Ordinal))
                {
                    return;
                }

                linkBlockIDStr3 = value;
                OnPropertyChanged("Release_Reverse");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order                              = 43, Name                             = "Protection forward (pFw)")]
        public string Protection_Forward
        {
            get { return linkBlockIDStr4; }
            set
            {
                if (String.Equals(linkBlockIDStr4, value, StringComparison.Ordinal))
                {
                    return;
                }

                linkBlockIDStr4 = value;
                OnPropertyChanged("Protection_Forward");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order                              = 44, Name                             = "Protection stop in forward direction (pOffFw)")]
        public string Protection_StopForward
        {
            get { return linkBlockIDStr5; }
            set
            {
                if (String.Equals(linkBlockIDStr5, value, StringComparison.Ordinal))
                {
                    return;
                }

                linkBlockIDStr5 = value;
                OnPropertyChanged("Protection_StopForward");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order                            = 45, Name                           = "Protection stop (pOff)")]
        public string Protection_Stop
        {
            get { return linkBlockIDStr6; }
            set
            {
                if (String.Equals(linkBlockIDStr6, value, StringComparison.Ordinal))
                {
                    return;
                }

                linkBlockIDStr6 = value;
                OnPropertyChanged("Protection_Stop");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order                              = 46, Name                             = "Protection stop in reverse direction (pOffRv)")]
        public string Protection_StopReverse
        {
            get { return linkBlockIDStr7; }
            set
            {
                if (String.Equals(linkBlockIDStr7, value, StringComparison.Ordinal))
                {
                    return;
                }

                linkBlockIDStr7 = value;
                OnPropertyChanged("Protection_StopReverse");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order                              = 47, Name                             = "Protection reverse (pRv)")]
        public string Protection_Reverse
        {
            get { return linkBlockIDStr8; }
            set
            {
                if (String.Equals(linkBlockIDStr8, value, StringComparison.Ordinal))
                {
                    return;
                }

                linkBlockIDStr8 = value;
                OnPropertyChanged("Protection_Reverse");
            }
        }


        [DataMember]
        [Display(GroupName = "Faceplate", Order                = 50, Name               = "Show auto mode button")]
        [DefaultValue(true)]
        public bool ShowAutoModeButton
        {
            get { return showAutoModeButton; }
            set
            {
                if (showAutoModeButton == value)
                {
                    return;
                }

                showAutoModeButton = value;
                OnPropertyChanged("ShowAutoModeButton");
            }
        }


        /// <summary>
        /// Sets the inherited Height and Width from size and the current-value placement. With size
        /// 80, a hidden current value gives 95 high by 80 wide, Bottom gives 120 by 80, and Right
        /// gives 95 by 150. Being private, it runs only from the Size, ShowCurrent and
        /// GraphicPosition setters.
        /// </summary>
        private void SetSizeAndPosition()
        {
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

        public Mot2FObject()
        {
            // 95 by 80 is what SetSizeAndPosition yields for the default size 80 with the current
            // value hidden. The fields and the dimensions therefore agree from the start without
            // calling it.
            Height               = 95;
            Width                = 80;
            // Both flags are set to false. Inside this class, Height and Width are otherwise
            // written only by SetSizeAndPosition and by Clone.
            IsResizingEnabled    = false;
            IsRotationEnabled    = false;
            // Each new symbol gets its own Faceplate. Clone replaces it with the result of
            // CopyOfData.
            Data                 = new Faceplate();
        }

        public object Clone()
        {
            Mot2FObject ret = new Mot2FObject();
            // The copy gets its own copy of Data. The settings below are copied field by field.
            ret.Data = CopyOfData();
            // Fields are assigned directly, so none of the setters run. There are no
            // notifications, no clamping and no call to SetSizeAndPosition, which is why Height
            // and Width are copied explicitly at the end.
            ret.showManualMode = showManualMode;
            ret.showAutoMode = showAutoMode;
            ret.showCurrent = showCurrent;
            ret.graphicPosition = graphicPosition;
            ret.size = size;
            // The cached layout values are copied, but their getters recompute them from size on
            // the next read anyway. Caches that are not copied here, such as gridSize3,
            // currentValueRow, currentValueHeight and rotaionAngle, are likewise recomputed when
            // read.
            ret.symbolSize = symbolSize;
            ret.symbolSizeXY = symbolSizeXY;
            ret.valueWidth = valueWidth;
            ret.gridSize1 = gridSize1;
            ret.gridSize2 = gridSize2;
            ret.fontSizeValue = fontSizeValue;
            ret.fontweightValue = fontweightValue;
            ret.font_Weight_Value = font_Weight_Value;
            ret.fontSizeUnit = fontSizeUnit;
            ret.fontweightUnit = fontweightUnit;
            ret.font_Weight_Unit = font_Weight_Unit;
            ret.displayUnit = displayUnit;
            ret.decimalPlaces = decimalPlaces;
            ret.graphicType = graphicType;
            ret.rotaionAngleOff = rotaionAngleOff;
            ret.rotaionAngleOn = rotaionAngleOn;
            ret.linkBlockIDStr1 = linkBlockIDStr1;
            ret.linkBlockIDStr2 = linkBlockIDStr2;
            ret.linkBlockIDStr3 = linkBlockIDStr3;
            ret.linkBlockIDStr4 = linkBlockIDStr4;
            ret.linkBlockIDStr5 = linkBlockIDStr5;
            ret.linkBlockIDStr6 = linkBlockIDStr6;
            ret.linkBlockIDStr7 = linkBlockIDStr7;
            ret.linkBlockIDStr8 = linkBlockIDStr8;
            ret.showAutoModeButton = showAutoModeButton;
            // Needed because the new instance's constructor left it at 95 by 80. That differs from
            // this symbol whenever size or the current-value placement changed its dimensions.
            ret.Height = Height;
            ret.Width = Width;
            return ret;
        }
    }
}
