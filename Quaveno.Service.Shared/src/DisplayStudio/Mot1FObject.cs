/*
 * Models a motor faceplate placed on a process display as serializable settings: view flags, size,
 * fonts, unit, decimal places, graphic type, rotation angles and interlock block links, each
 * raising a property-change notification when it changes. Layout values such as SymbolSize,
 * GridSize1 to GridSize4, ValueWidth and the current-value row and column are not stored. They are
 * recomputed on every read from size, showCurrent and graphicPosition, so the setters of those
 * three announce all of these layout values by name. Reading Size also recomputes Height and
 * Width, adding room below or to the right when the current value is shown there. Live state comes
 * from the base class's Status and HmiStatus, which decide the connection flag and which rotation
 * angle applies. Clone rebuilds an object through the same setters, so the clamping rules apply to
 * the copy too.
 */
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Motor faceplate object
    /// </summary>
    [DataContract]
    public class Mot1FObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
	{
		#region Constructors
		/// <summary>
		/// default constructor
		/// </summary>
		public Mot1FObject()
        {
            // This starting frame of 85 by 70 holds until Size is set to a new value or read;
            // SetSizeAndPosition then replaces it, giving 95 by 80 for the default size 80.
            Height = 85;
            Width = 70;
            IsResizingEnabled = false;
            IsRotationEnabled = false;
            // Each instance starts with its own empty Faceplate; Clone replaces it with the result
            // of CopyOfData.
            Data = new Faceplate();
        }
		#endregion

		#region Properties

		#region View

		/// <summary>
		/// Hidden from the generated property list; the value is computed from Status on every
		/// read, not stored or serialized.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
		public override bool Connection
		{
			get
			{
				// The as-cast yields null both for a missing status and for a status of another
				// type, and both count as not connected.
				Mot1F_Status motStatus = Status as Mot1F_Status;
				if (motStatus == null)
				{
					return false;
				}
				else
				{
					// A negative StatusNr is treated as disconnected; zero and above count as
					// connected.
					if (motStatus.StatusNr < 0)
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

		bool showManualMode = true;
        /// <summary>
        /// Set if the diagram should show the manual moode
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "View", Order = 2, Name = "Show manual mode ")]
		[DefaultValue(true)]
        public bool ShowManualMode
        {
            get { return showManualMode; }
            set
            {
				// The equality check keeps a repeated assignment from raising a notification;
				// every setter in this class starts this way.
				if (showManualMode == value) return;
				showManualMode = value;
				OnPropertyChanged("ShowManualMode");
			}
		}
        
        bool showAutoMode = true;
        /// <summary>
        /// Set if the diagram should show the auto mode
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "View", Order = 3, Name = "Show auto mode ")]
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

        /// <summary>
        /// Off by default, so a new object shows the symbol alone and every layout getter takes its
        /// no-current branch.
        /// </summary>
        bool showCurrent = false;
        /// <summary>
        /// Set if the diagram should show the current value
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "View", Order = 4, Name = "Show current")]
		[DefaultValue(false)]
        public bool ShowCurrent
        {
            get { return showCurrent; }
            set
            {
				if (showCurrent == value) return;
				showCurrent = value;

				// Showing or hiding the current value changes the frame and the grid, so every
				// layout property whose getter reads showCurrent is announced, not only
				// ShowCurrent itself.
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

		/// <summary>
		/// Only consulted while showCurrent is true. Bottom and Right are the only positions the
		/// layout getters test for, so any other value is laid out as if no current value were
		/// shown.
		/// </summary>
		CurrentGraphicPosition graphicPosition = CurrentGraphicPosition.Bottom;
        /// <summary>
        /// Set the position of the current value of the diagram
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "View", Order = 5, Name = "Current position")]
		[DefaultValue(CurrentGraphicPosition.Bottom)]
		public CurrentGraphicPosition GraphicPosition
        {
            get { return graphicPosition; }
            set
            {
				if (graphicPosition == value) return;
				graphicPosition = value;

				// The same set of layout properties is announced whether or not ShowCurrent is on,
				// since their getters read both fields.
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

		#endregion

		#region Style

		/// <summary>
		/// Derives the outer frame from size: 15 extra height for the symbol alone, 40 when the
		/// current value sits below, and 70 extra width when it sits to the right. With size 80
		/// this gives 95 by 80, 120 by 80 at the bottom, or 95 by 150 at the right.
		/// </summary>
		void SetSizeAndPosition()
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

        int size = 80;
        /// <summary>
        /// Set the size of the diagram
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Style", Order = 9, Name = "Size")]
        public int Size
        {
            get 
			{
				// Every read recomputes Height and Width, so any layout property that reads Size,
				// such as SymbolSize, also refreshes the frame.
				SetSizeAndPosition();
				return size; 
			}
            set 
			{
				if (size == value) return;
				size = value;

				// Notifications go out for the raw value first and are sent again if the
				// correction below changes it.
				OnPropertyChanged("SymbolSize");
				OnPropertyChanged("SymbolSizeXY");
				OnPropertyChanged("GridSize1");
				OnPropertyChanged("ValueWidth");
				OnPropertyChanged("GridSize2");
				OnPropertyChanged("Size");

				// Sizes under 60 fall back to the default 80 rather than to the minimum, while 60
				// itself is kept; assigning 50 leaves size at 80.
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

				// Runs after the correction so the frame always matches the final size.
				SetSizeAndPosition();
			}
        }

		/// <summary>
		/// The fields behind the derived layout properties only cache the last computed value; each
		/// getter overwrites its field before returning, so these initial values never reach a
		/// caller.
		/// </summary>
		int symbolSize = 30;
        /// <summary>
        /// The symbol edge is the size minus two outer grid cells plus 2: with size 80 and
        /// GridSize1 20 that is 80 - 40 + 2 = 42. Reading Size here also runs SetSizeAndPosition.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int SymbolSize { get { symbolSize = Size - 2 * GridSize1 + 2; return symbolSize; } }

		int symbolSizeXY = 15;
        /// <summary>
        /// Half the symbol edge using integer division: 42 gives 21, and size 81 gives an edge of
        /// 43, which also gives 21.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int SymbolSizeXY { get { symbolSizeXY = SymbolSize / 2; return symbolSizeXY; } }

		int valueWidth = 59;
        /// <summary>
        /// The width of the value area is two outer cells plus the middle cell minus 1; with size
        /// 80 that is 2 * 20 + 30 - 1 = 69.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int ValueWidth { get { valueWidth = 2 * GridSize1 + GridSize2 - 1; return valueWidth; } }

        int gridSize1 = 20;
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int GridSize1
        {
            get 
			{
				// The outer grid cell steps with size: 15 up to 60, 20 from 61 to 100, and 24
				// above 100. Because the Size setter replaces anything under 60 with 80, the 15
				// step is reached only at exactly 60.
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

        int gridSize2 = 30;
        /// <summary>
        /// The middle cell takes what remains after both outer cells and 10 more: size 80 gives 80
        /// - 40 - 10 = 30, and size 120 gives 120 - 48 - 10 = 62. It reads the field directly, so
        /// unlike SymbolSize it does not refresh the frame.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int GridSize2 { get { gridSize2 = size - 2 * GridSize1 - 10; return gridSize2; } }

        int gridSize3 = 1;
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int GridSize3 { get {
                // Row height reserved below the symbol: 35 when the current value is shown at the
                // bottom, otherwise 1.
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
                    gridSize3 = 35;
                else
                    gridSize3 = 1;
                return gridSize3; } }

        int gridSize4 = 1;
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int GridSize4
        {
            get
            {
                // Column width reserved to the right: 80 when the current value is shown at the
                // right, otherwise 1.
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
                    gridSize4 = 80;
                else
                    gridSize4 = 1;
                return gridSize4;
            }
        }

        int currentValueRow = 4;
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int CurrentValueRow
        {
            get
			{
				// Row 4 is both the default and the bottom position; only the right position moves
				// the value to row 2.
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

        int currentValueCol = 1;
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int CurrentValueCol
        {
            get
			{
				// Column 0 applies unless the current value sits at the right, which puts it in
				// column 3; the Bottom branch restates the default.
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

        #endregion

        #region FontValue

        int fontSizeValue = 15;
        /// <summary>
        /// Set the font size of the current value
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Font value", Order = 10, Name = "Font size")]
		[DefaultValue(15)]
		public int FontSizeValue
        {
            get { return fontSizeValue; }
            set 
			{ 
				// The value font size is clamped to 8..18, with notifications for the raw value
				// and again after clamping; assigning 20 ends at 18, and assigning 5 ends at 8.
				if (fontSizeValue == value) return;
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

        FontWeight fontweightValue = FontWeight.Bold;
        /// <summary>
        /// Set the font weight of the current value
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Font value", Order = 11, Name = "Weight")]
		[DefaultValue(FontWeight.Bold)]
        public FontWeight FontweightValue
        {
            get
            {
                // Reading the weight also refreshes its string form in Font_Weight_Value, so that
                // string is rebuilt even when the weight was never assigned through the setter.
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
        /// The string form of the value font weight, kept in step by FontweightValue; it carries no
        /// DataMember, so it is not serialized itself.
        /// </summary>
        string font_Weight_Value = "Bold";
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public string Font_Weight_Value  { get { return font_Weight_Value; } 
			set { 
				if (font_Weight_Value == value) return; 
				font_Weight_Value = value; 
				OnPropertyChanged("Font_Weight_Value"); } }

        int fontSizeUnit = 10;
        /// <summary>
        /// Set the font size of the unit
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Font unit", Order = 12, Name = "Font size")]
		[DefaultValue(10)]
		public int FontSizeUnit
        {
            get { return fontSizeUnit; }
            set 
			{
				if (fontSizeUnit == value) return;
				fontSizeUnit = value;
				OnPropertyChanged("FontSizeUnit");

				// The unit font size is clamped to 8..14, so 6 becomes 8 and 16 becomes 14; each
				// correction is announced again.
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

        FontWeight fontweightUnit = FontWeight.Normal;
        /// <summary>
        /// Set the font weight of the unit
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Font unit", Order = 13, Name = "Weight")]
		[DefaultValue(FontWeight.Normal)]
        public FontWeight FontweightUnit
        {
            get
            {
                // As with the value weight, a read keeps Font_Weight_Unit in step with the enum.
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

        string font_Weight_Unit = "Normal";
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public string Font_Weight_Unit
        { get { return font_Weight_Unit; }
			set {
				if (font_Weight_Unit == value) return;
				font_Weight_Unit = value;
				OnPropertyChanged("Font_Weight_Unit"); } }

        int currentValueHeight = 25;
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int CurrentValueHeight 
        {     
            get 
			{
				// The row height for the value text steps with font size: 8 gives 25, 9 to 13 give
				// 22, 14 to 16 give 25, and 17 or 18 give 30. Later checks override earlier ones,
				// so the order of the ifs defines the bands.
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

        #endregion

        #region Value

        string displayUnit = "%";
        /// <summary>
        /// Set the displayed unit of the diagram
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Value", Order = 20, Name = "Display unit ")]
		[DefaultValue("%")]
		public string DisplayUnit
        {
            get { return displayUnit; }
            set 
			{
				if (displayUnit == value) return;
				displayUnit = value;
				OnPropertyChanged("DisplayUnit");
			}
        }

        int decimalPlaces = 0;
        /// <summary>
        /// Set the count of displayed decimal places
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Value", Order = 21, Name = "Decimal places")]
        [DefaultValue(0)]
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set
            {
                if (decimalPlaces == value) return;
                decimalPlaces = value;
                OnPropertyChanged("DecimalPlaces");
            }
        }

		#endregion

		#region Style

		MotGraphicType graphicType = MotGraphicType.Motor;
        /// <summary>
        /// Set the graphic of the actual hmi object
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Style", Order = 30, Name = "Graphic type")]
        public MotGraphicType GraphicType 
        {
            get { return graphicType; }
            set 
            {
				if (graphicType == value) return;
				graphicType = value;
				// GType is derived from graphicType, so it is announced together with GraphicType.
				OnPropertyChanged("GType");
				OnPropertyChanged("GraphicType");
			}
        }

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int GType { get { return GetGraphicType(graphicType); } }

        /// <summary>
        /// Maps the graphic to a number: Motor 1, Pump 2, Fan 3, Heater 4. Any other enum value
        /// also yields 1, the same as Motor.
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

        int rotaionAngleOff = 0;
        /// <summary>
        /// Gets or sets the rotation angle
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Style", Order = 31, Name = "Rotation angle (off)")]
        public int RotaionAngleOff
        {
            get { return rotaionAngleOff; }
            set
            {
				if (rotaionAngleOff == value) return;
				rotaionAngleOff = value;
				// RotaionAngle is announced too, because it returns this angle whenever the status
				// is not 1 or 3.
				OnPropertyChanged("RotaionAngle");
				OnPropertyChanged("RotaionAngleOff");

				// Angles at or beyond a full turn in either direction reset to 0 rather than
				// wrapping, so 370 becomes 0 while -359 is kept.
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

        int rotaionAngleOn = 0;
        /// <summary>
        /// Gets or sets the rotation angle
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Style", Order = 32, Name = "Rotation angle (on)")]
        public int RotaionAngleOn
        {
            get { return rotaionAngleOn; }
            set
            {
				if (rotaionAngleOn == value) return;
				rotaionAngleOn = value;
				// This follows the same range rule as RotaionAngleOff; RotaionAngle is announced
				// because it returns this angle while StatusNr is 1 or 3.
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

        int rotaionAngle = 0;
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int RotaionAngle
        {
            get
			{
                // Starts from the off angle and switches to the on angle only when HmiStatus is a
                // Mot1F_Status with StatusNr 1 or 3. Any other number, a missing status or another
                // status type keeps the off angle. This reads HmiStatus, while Connection reads
                // Status.
                rotaionAngle = rotaionAngleOff;

                if (HmiStatus != null && HmiStatus is Mot1F_Status)
                {
                    switch ((HmiStatus as Mot1F_Status).StatusNr)
                    {
                        case 1: rotaionAngle = rotaionAngleOn; break;
                        case 3: rotaionAngle = rotaionAngleOn; break;
                    }
                }

                return rotaionAngle;
			}
        }

        #endregion

        #region Block

        /// <summary>
        /// The four interlock links are plain strings, empty by default; they are serialized and
        /// stored here without any check of their content.
        /// </summary>
        string linkBlockIDStr1 = "";
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Interlock: Link to block", Order = 40, Name = "Release start (rOn)")]
        public string Release_Start
        {
            get { return linkBlockIDStr1; }
            set
            {
				if (linkBlockIDStr1 == value) return;
				linkBlockIDStr1 = value;
				OnPropertyChanged("Release_Start");
			}
        }

        string linkBlockIDStr2 = "";
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Interlock: Link to block", Order = 41, Name = "Release stop (rOff)")]
        public string Release_Stop
        {
            get { return linkBlockIDStr2; }
            set
            {
				if (linkBlockIDStr2 == value) return;
				linkBlockIDStr2 = value;
				OnPropertyChanged("Release_Stop");
			}
        }
        
        string linkBlockIDStr3 = "";
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Interlock: Link to block", Order = 42, Name = "Protection start (pOn)")]
        public string Protection_Start
        {
            get { return linkBlockIDStr3; }
            set
            {
				if (linkBlockIDStr3 == value) return;
				linkBlockIDStr3 = value;
				OnPropertyChanged("Protection_Start");
			}
        }

        string linkBlockIDStr4 = "";
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Interlock: Link to block", Order = 43, Name = "Protection stop (pOff)")]
        public string Protection_Stop
        {
            get { return linkBlockIDStr4; }
            set
            {
				if (linkBlockIDStr4 == value) return;
				linkBlockIDStr4 = value;
				OnPropertyChanged("Protection_Stop");
			}
        }

        #endregion

        #region Faceplate

        bool showAutoModeButton = true;
        /// <summary>
        /// Set if the diagram should show the auto mode button
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(GroupName = "Faceplate", Order = 50, Name = "Show auto mode button")]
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

        #endregion

		#endregion

		/// <summary>
		/// Values pass through the setters, so a value equal to the new object's default stops at
		/// the equality check, and clamped ranges are enforced again. The copy's Height and Width
		/// are derived when Size receives a different value or is next read.
		/// </summary>
		public object Clone()
        {
            // The view, style, font, value and interlock settings are carried over, and the copy
            // gets its own copy of Data. ShowCurrent and GraphicPosition go before Size, so the
            // Size setter lays out the frame for them.
            return new Mot1FObject()
            {
                Data = CopyOfData(),
                ShowManualMode = this.showManualMode,
                ShowAutoMode = this.showAutoMode,
                ShowCurrent = this.showCurrent,
                GraphicPosition = this.graphicPosition,
                Size = this.size,
                FontSizeValue = this.fontSizeValue,
                FontweightValue = this.fontweightValue,
                FontSizeUnit = this.fontSizeUnit,
                FontweightUnit = this.fontweightUnit,
                DisplayUnit = this.displayUnit,
                DecimalPlaces = this.decimalPlaces,
                GraphicType = this.graphicType,
                RotaionAngleOff = this.rotaionAngleOff,
                RotaionAngleOn = this.rotaionAngleOn,
                Release_Start = this.linkBlockIDStr1,
                Release_Stop = this.linkBlockIDStr2,
                Protection_Start = this.linkBlockIDStr3,
                Protection_Stop = this.linkBlockIDStr4,
                ShowAutoModeButton = this.showAutoModeButton,
            };
        }
    }
}
