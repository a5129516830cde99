/*
 * Defines a display-studio faceplate object for a motor-style symbol whose settings are serialized
 * as data members and raise change notifications for the view. Size, ShowCurrent and
 * GraphicPosition drive a set of computed layout properties (symbol size, grid rows and columns,
 * where the current value goes), and changing them also recomputes the object's Height and Width
 * through SetSizeAndPosition. Font sizes and rotation angles are clamped or reset in their
 * setters. The shown rotation angle is chosen from the runtime status, and the enum settings are
 * turned into a number and strings the view can bind to.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.ProcessDisplay;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Only properties marked DataMember are serialized; the computed layout properties and the
    /// font weight strings are rebuilt from the serialized ones whenever they are read.
    /// </summary>
    [DataContract]
    public class Mot1DObject : FaceplateObject, IClone
    {
        #region properties
        /// <summary>
        /// Backing fields for the serialized settings; each setter returns early when the value is
        /// unchanged, so no notification fires for a repeated assignment.
        /// </summary>
        private bool showManualMode = true;
        private bool showAutoMode = true;
        private bool showCurrent = false;
        private CurrentGraphicPosition graphicPosition = CurrentGraphicPosition.Bottom;

        // sizing (any changes must be done also in the xaml)
        private int size = 80;

        /// <summary>
        /// These layout fields only cache the last result of their getters: each getter recomputes
        /// and overwrites its field before returning it, so the initial values here are never what
        /// the view reads.
        /// </summary>
        private int symbolSize = 30;
        private int symbolSizeXY = 15;

        private int valueWidth = 59;
        private int gridSize1 = 20;
        private int gridSize2 = 30;
        private int gridSize3 = 1;
        private int gridSize4 = 1;
        // position of additional value display field when Show current is enabled
        private int currentValueRow = 4;
        private int currentValueCol = 1;
        private int fontSizeValue = 15;
        private FontWeight fontweightValue = FontWeight.Bold;
        /// <summary>
        /// String copies of the font weight enums, kept in step by the FontweightValue and
        /// FontweightUnit getters and setters; the initial strings match the enum defaults.
        /// </summary>
        private string font_Weight_Value = "Bold";
        private int fontSizeUnit = 10;
        private FontWeight fontweightUnit = FontWeight.Normal;
        private string font_Weight_Unit = "Normal";
        private int currentValueHeight = 25;
        private string displayUnit = "%";
        private int decimalPlaces = 0;

        private MotGraphicType graphicType = MotGraphicType.Motor;
        /// <summary>
        /// The off and on angles are user settings; rotaionAngle caches whichever of them
        /// RotaionAngle last selected.
        /// </summary>
        private int rotaionAngleOff = 0;
        private int rotaionAngleOn = 0;
        private int rotaionAngle = 0;

        /// <summary>
        /// Block IDs for the four interlock links, exposed as Release_Start, Release_Stop,
        /// Protection_Start and Protection_Stop.
        /// </summary>
        private string linkBlockIDStr1 = "";
        private string linkBlockIDStr2 = "";
        private string linkBlockIDStr3 = "";
        private string linkBlockIDStr4 = "";
        private bool showAutoModeButton = true;

        [DataMember]
        [Display(GroupName = "View", Order = 2, Name = "Show manual mode ")]
        [DefaultValue(true)]
        public bool ShowManualMode
        {
            get { return this.showManualMode;}
            set
            {
                if (this.showManualMode == value) return;
                this.showManualMode = value;
                OnPropertyChanged("ShowManualMode");
            }
        }

        [DataMember]
        [Display(GroupName = "View", Order = 3, Name = "Show auto mode ")]
        [DefaultValue(true)]
        public bool ShowAutoMode
        {
            get { return this.showAutoMode; }
            set
            {
                if (this.showAutoMode == value) return;
                this.showAutoMode = value;
                OnPropertyChanged("ShowAutoMode");
            }
        }

        [DataMember]
        [Display(GroupName = "View", Order = 4, Name = "Show current")]
        [DefaultValue(false)]
        public bool ShowCurrent
        {
            get { return this.showCurrent; }
            set
            {
                // The field is updated before the notifications so that listeners reading
                // GridSize3, GridSize4 and the value row and column get results based on the new
                // setting.
                if (this.showCurrent == value) return;
                this.showCurrent = value;
                OnPropertyChanged("GridSize3");
                OnPropertyChanged("GridSize4");
                OnPropertyChanged("CurrentValueRow");
                OnPropertyChanged("CurrentValueCol");
                OnPropertyChanged("ShowCurrent");
                // Height or width grows when the current value is shown below or to the right.
                SetSizeAndPosition();
            }
        }

        // position of value display field when Show current is enabled
        [DataMember]
        [Display(GroupName = "View", Order = 5, Name = "Current position")]
        [DefaultValue(CurrentGraphicPosition.Bottom)]
        public CurrentGraphicPosition GraphicPosition
        {
            get { return this.graphicPosition; }
            set
            {
                // Same sequence as ShowCurrent: the layout getters depend on both settings, so
                // either change must announce all four and resize the object.
                if (this.graphicPosition == value) return;
                this.graphicPosition = value;
                OnPropertyChanged("GridSize3");
                OnPropertyChanged("GridSize4");
                OnPropertyChanged("CurrentValueRow");
                OnPropertyChanged("CurrentValueCol");
                OnPropertyChanged("GraphicPosition");
                SetSizeAndPosition();
            }
        }

        [DataMember]
        [Display(GroupName = "Style", Order = 9, Name = "Size")]
        public int Size
        {
            get { return this.size; }
            set
            {
                // Every property derived from size is announced after the new value is stored,
                // then announced again if the value is corrected below.
                if (this.size == value) return;
                this.size = value;

                OnPropertyChanged("SymbolSize");
                OnPropertyChanged("SymbolSizeXY");
                OnPropertyChanged("GridSize1");
                OnPropertyChanged("ValueWidth");
                OnPropertyChanged("GridSize2");
                OnPropertyChanged("Size");
                // A size under 79 is replaced by 80, so listeners first see the requested value
                // and then the corrected one. Example: setting 50 stores 50, notifies, then stores
                // 80 and notifies again.
                if (this.size < 79)
                {
                    size = 80;
                    OnPropertyChanged("SymbolSize");
                    OnPropertyChanged("SymbolSizeXY");
                    OnPropertyChanged("GridSize1");
                    OnPropertyChanged("ValueWidth");
                    OnPropertyChanged("GridSize2");
                    OnPropertyChanged("Size");
                }

                SetSizeAndPosition();
            }
        }

        /// <summary>
        /// Height and width set from Size, with room for the current value where it is shown.
        /// </summary>
        void SetSizeAndPosition()
        {
            // Base height is size plus 15 and base width is size. Example for size 80: 95 by 80,
            // matching the constructor; with the current value at the bottom 120 by 80, on the
            // right 95 by 150.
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

        [Display(AutoGenerateField = false)]
        public int SymbolSize
        {
            // Reads GridSize1, so the grid step follows the current size. Example: size 80 gives
            // gridSize1 20 and symbol 80 - 40 + 2 = 42; size 120 gives gridSize1 24 and symbol 74.
            get
            {
                // main symbol
                symbolSize = size - (2 * GridSize1) + 2;
                return symbolSize;
            }
        }

        [Display(AutoGenerateField = false)]
        public int SymbolSizeXY
        {
            // Halves SymbolSize for the current size. Example: 42 gives 21, and 74 gives 37.
            // Integer division drops any odd remainder.
            get
            {
                // main symbol
                symbolSizeXY = SymbolSize / 2;
                return symbolSizeXY;
            }
        }

        [Display(AutoGenerateField = false)]
        public int ValueWidth
        {
            // Reads GridSize1 and GridSize2 for the current size. Example: size 80 gives 2*20 + 30 -
            // 1 = 69; size 120 gives 2*24 + 62 - 1 = 109.
            get
            {
                valueWidth = (2 * GridSize1) + GridSize2 - 1;
                return valueWidth;
            }
        }

        [Display(AutoGenerateField = false)]
        public int GridSize1
        {
            // Step value by size range: below 80 gives 15, 80 through 100 gives 20, above 100
            // gives 24. SymbolSize, ValueWidth and GridSize2 all build on this value.
            get
            {
                if (size < 80)
                {
                    gridSize1 = 15;
                }
                else if (size >= 80 && size <= 100)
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
            // Reads GridSize1 for the current size. Example: size 80 gives 80 - 40 - 10 = 30, and
            // size 120 gives 120 - 48 - 10 = 62.
            get
            {
                gridSize2 = size - (2 * GridSize1) - 10;
                return gridSize2;
            }
        }

        [Display(AutoGenerateField = false)]
        public int GridSize3
        {
            // Extra row height for the current value: 35 only when it is shown at the bottom,
            // otherwise 1.
            get
            {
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
            // Extra column width for the current value: 80 only when it is shown on the right,
            // otherwise 1.
            get
            {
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
            // The current value sits in row 4 unless it is shown on the right, where it moves to
            // row 2.
            get
            {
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
            // The current value sits in column 0 unless it is shown on the right, where it moves
            // to column 3.
            get
            {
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

        // font
        [DataMember]
        [Display(GroupName = "Font value", Order = 10, Name = "Font size")]
        [DefaultValue(15)]
        public int FontSizeValue
        {
            get { return this.fontSizeValue; }
            set
            {
                // CurrentValueHeight is derived from the value font size, so it is announced
                // together with it.
                if (this.fontSizeValue == value) return;
                this.fontSizeValue = value;

                OnPropertyChanged("CurrentValueHeight");
                OnPropertyChanged("FontSizeValue");
                // The value font is kept within 8 to 18; an out-of-range entry is stored,
                // announced, then replaced by the nearest limit and announced again. Example: 25
                // ends as 18.
                if ((this.fontSizeValue) < 8)
                {
                    fontSizeValue = 8;
                    OnPropertyChanged("CurrentValueHeight");
                    OnPropertyChanged("FontSizeValue");
                }

                if ((this.fontSizeValue) > 18)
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
                // Reading the weight also refreshes the string copy, so the string follows the
                // enum even when the field was assigned without going through the setter; the
                // string setter only raises a notification when the text actually changes.
                Font_Weight_Value = fontweightValue.ToString();
                return this.fontweightValue;
            }
            set
            {
                if (this.fontweightValue == value) return;
                this.fontweightValue = value;
                OnPropertyChanged("FontweightValue");
                // The enum notification fires before the string copy is updated, so a listener
                // reacting to FontweightValue may still see the old string.
                Font_Weight_Value = fontweightValue.ToString();
            }
        }

        [Display(AutoGenerateField = false)]
        public string Font_Weight_Value
        {
            get
            {
                return this.font_Weight_Value;
            }
            set
            {
                // string.Equals treats null and an empty string as different, so switching between
                // them raises a notification.
                if (string.Equals(this.font_Weight_Value, value)) return;
                this.font_Weight_Value = value;
                OnPropertyChanged("Font_Weight_Value");
            }
        }

        [DataMember]
        [Display(GroupName = "Font unit", Order = 12, Name = "Font size")]
        [DefaultValue(10)]
        public int FontSizeUnit
        {
            get { return this.fontSizeUnit; }
            set
            {
                if (this.fontSizeUnit == value) return;
                this.fontSizeUnit = value;

                OnPropertyChanged("FontSizeUnit");
                //- - -  range 8 - 14 pt
                if ((this.fontSizeUnit) < 8)
                {
                    fontSizeUnit = 8;
                    OnPropertyChanged("FontSizeUnit");
                }

                if ((this.fontSizeUnit) > 14)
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
                // Keeps Font_Weight_Unit in step with the enum on every read, as FontweightValue
                // does for the value font.
                Font_Weight_Unit = fontweightUnit.ToString();
                return this.fontweightUnit;
            }
            set
            {
                if (this.fontweightUnit == value) return;
                this.fontweightUnit = value;
                OnPropertyChanged("FontweightUnit");
                Font_Weight_Unit = fontweightUnit.ToString();
            }
        }

        [Display(AutoGenerateField = false)]
        public string Font_Weight_Unit
        {
            get
            {
                return this.font_Weight_Unit;
            }
            set
            {
                if (string.Equals(this.font_Weight_Unit, value)) return;
                this.font_Weight_Unit = value;
                OnPropertyChanged("Font_Weight_Unit");
            }
        }

        [Display(AutoGenerateField = false)]
        public int CurrentValueHeight
        {
            get
            {
                // Height steps by value font size: up to 8 gives 25, 9 to 13 gives 22, 14 to 16
                // gives 25, 17 and up gives 30. Example: the default 15 passes the first two
                // checks and yields 25.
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
            get { return this.displayUnit; }
            set
            {
                // Same early exit as the other string settings; null and an empty unit are treated
                // as different values.
                if (string.Equals(this.displayUnit, value)) return;
                this.displayUnit = value;
                OnPropertyChanged("DisplayUnit");
            }
        }

        [DataMember]
        [Display(GroupName = "Value", Order = 21, Name = "Decimal places")]
        [DefaultValue(0)]
        public int DecimalPlaces
        {
            get { return this.decimalPlaces; }
            set
            {
                if (this.decimalPlaces == value) return;
                this.decimalPlaces = value;
                OnPropertyChanged("DecimalPlaces");
            }
        }

        // styling
        [DataMember]
        [Display(GroupName = "Style", Order = 30, Name = "Graphic type")]
        public MotGraphicType GraphicType
        {
            get { return this.graphicType; }
            set
            {
                if (this.graphicType == value) return;
                this.graphicType = value;
                // GType is derived from the graphic type, so it is announced first so that
                // bindings on the number update with the enum.
                OnPropertyChanged("GType");
                OnPropertyChanged("GraphicType");
            }
        }

        [Display(AutoGenerateField = false)]
        public int GType
        {
            get { return GetGraphicType(graphicType); }
        }

        private int GetGraphicType(MotGraphicType graphicType)
        {
            // Motor, Pump, Fan and Heater map to 1 through 4; any other enum value falls back to
            // 1, the same as Motor.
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
        [Display(GroupName = "Style", Order = 31, Name = "Rotation angle (off)")]
        public int RotaionAngleOff
        {
            get { return this.rotaionAngleOff; }
            set
            {
                if (this.rotaionAngleOff == value) return;
                this.rotaionAngleOff = value;
                // RotaionAngle may return this value, so it is announced along with the setting.
                OnPropertyChanged("RotaionAngle");
                OnPropertyChanged("RotaionAngleOff");
                // Angles of 360 or more, or -360 or less, are reset to 0 rather than wrapped.
                // Example: 370 becomes 0, while 359 and -359 are kept.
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
            get { return this.rotaionAngleOn; }
            set
            {
                if (this.rotaionAngleOn == value) return;
                this.rotaionAngleOn = value;
                OnPropertyChanged("RotaionAngle");
                OnPropertyChanged("RotaionAngleOn");
                // The on angle follows the same reset rule as the off angle, so both always lie
                // between -359 and 359.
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
            get
            {
                // The off angle is the default; it is replaced by the on angle only when the
                // runtime status is a Mot1D_Status with StatusNr 1 or 3. Any other status number,
                // another status type or no status leaves the off angle.
                this.rotaionAngle = rotaionAngleOff;
                if (this.HmiStatus != null && this.HmiStatus is Mot1D_Status)
                {
                    switch ((this.HmiStatus as Mot1D_Status).StatusNr)
                    {
                        case 1:
                            this.rotaionAngle = rotaionAngleOn;
                            break;

                        case 3:
                            this.rotaionAngle = rotaionAngleOn;
                            break;
                    }
                }

                return this.rotaionAngle;
            }
        }

        // interlocks
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 40, Name = "Release start (rOn)")]
        public string Release_Start
        {
            get { return this.linkBlockIDStr1; }
            set
            {
                // Each link ID is stored as entered; no check is made that the referenced block
                // exists.
                if (string.Equals(this.linkBlockIDStr1, value)) return;
                this.linkBlockIDStr1 = value;
                OnPropertyChanged("Release_Start");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 41, Name = "Release stop (rOff)")]
        public string Release_Stop
        {
            get { return this.linkBlockIDStr2; }
            set
            {
                if (string.Equals(this.linkBlockIDStr2, value)) return;
                this.linkBlockIDStr2 = value;
                OnPropertyChanged("Release_Stop");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 42, Name = "Protection start (pOn)")]
        public string Protection_Start
        {
            get { return this.linkBlockIDStr3; }
            set
            {
                if (string.Equals(this.linkBlockIDStr3, value)) return;
                this.linkBlockIDStr3 = value;
                OnPropertyChanged("Protection_Start");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 43, Name = "Protection stop (pOff)")]
        public string Protection_Stop
        {
            get { return this.linkBlockIDStr4; }
            set
            {
                if (string.Equals(this.linkBlockIDStr4, value)) return;
                this.linkBlockIDStr4 = value;
                OnPropertyChanged("Protection_Stop");
            }
        }

        // faceplate
        [DataMember]
        [Display(GroupName = "Faceplate", Order = 50, Name = "Show auto mode button")]
        [DefaultValue(true)]
        public bool ShowAutoModeButton
        {
            get { return this.showAutoModeButton; }
            set
            {
                // Only stores the setting and notifies; nothing else in this class reads it.
                if (this.showAutoModeButton == value) return;
                this.showAutoModeButton = value;
                OnPropertyChanged("ShowAutoModeButton");
            }
        }
        #endregion

        #region Constructors
        public Mot1DObject() : base()
        {
            // sizing (any changes must be done also in the xaml)
            this.Height = 95;
            this.Width = 80;

            // Free resizing and rotation are turned off; size comes from the Size property and
            // rotation from the on and off angles.
            this.IsResizingEnabled = false;
            this.IsRotationEnabled = false;

            // Every new instance starts with its own Faceplate as Data.
            this.Data = new Faceplate();
        }
        #endregion

        /// <summary>
        /// The clone gets the same Data value as this object; every other setting starts from its
        /// initializer or the constructor, so size, fonts, angles and interlock links are not
        /// carried over.
        /// </summary>
        public object Clone() => new Mot1DObject
        {
            Data = Data
        };

        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                // Reports a connection only when the base status is a Mot1D_Status with a StatusNr
                // of zero or more; any other status type or a null status yields false.
                return base.Status is Mot1D_Status mot1D_Status && mot1D_Status.StatusNr >= 0;
            }
        }
    }
}
