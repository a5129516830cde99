/*
 * Holds the serialized design settings of one process-display symbol and works out the layout
 * numbers its view binds to. The settings cover visibility, size, fonts, value format, graphic
 * type, rotation and four interlock link strings. Setters that change layout inputs raise change
 * notifications for every computed property that depends on them, then call SetSizeAndPosition to
 * refresh Height and Width. The computed getters recalculate from size, showCurrent,
 * graphicPosition and fontSizeValue on every read, so their private fields only keep the last
 * result. The status object decides Connection and which rotation angle applies.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;

namespace Quaveno.Service.Shared.ProcessDisplay
{
	[DataContract]
	public class Mot1DObject : FaceplateObject, IClone
	{
		[Display(AutoGenerateField = false)]
		public override bool Connection
		{
			get
			{
				// A status that is missing or of another type counts as not connected, and so does
				// a negative StatusNr. Zero and positive numbers count as connected.
				Mot1D_Status mot1D_Status = this.Status as Mot1D_Status;
				bool result;
				if (mot1D_Status == null)
				{
					result = false;
				}
				else
				{
					if (mot1D_Status.StatusNr < 0)
					{
						result = false;
					}
					else
					{
						result = true;
					}
				}
				return result;
			}
		}

		private bool showManualMode = true;

		[DataMember]
		[Display(GroupName = "View", Order = 2, Name = "Show manual mode ")]
		[DefaultValue(true)]
		public bool ShowManualMode
		{
			get
			{
				return this.showManualMode;
			}
			set
			{
				// This pattern repeats in each setter: an equal value returns early, so no change
				// notification is raised for an assignment that changes nothing.
				if (showManualMode == value)
					return;

				showManualMode = value;
				base.OnPropertyChanged("ShowManualMode");
			}
		}
		private bool showAutoMode = true;

		[DataMember]
		[Display(GroupName = "View", Order = 3, Name = "Show auto mode ")]
		[DefaultValue(true)]
		public bool ShowAutoMode
		{
			get
			{
				return this.showAutoMode;
			}
			set
			{
				if (showAutoMode == value)
					return;

				showAutoMode = value;
				base.OnPropertyChanged("ShowAutoMode");
			}
		}
		private bool showCurrent = false;

		[DataMember]
		[Display(GroupName = "View", Order = 4, Name = "Show current")]
		[DefaultValue(false)]
		public bool ShowCurrent
		{
			get
			{
				return this.showCurrent;
			}
			set
			{
				if (showCurrent == value)
					return;

				showCurrent = value;
				// ShowCurrent changes which branch GridSize3, GridSize4, CurrentValueRow and
				// CurrentValueCol take, so all four are re-announced before ShowCurrent itself.
				base.OnPropertyChanged("GridSize3");
				base.OnPropertyChanged("GridSize4");
				base.OnPropertyChanged("CurrentValueRow");
				base.OnPropertyChanged("CurrentValueCol");
				base.OnPropertyChanged("ShowCurrent");
				// Height and Width are plain stored values, so they must be recomputed here; the
				// computed getters do not update them.
				SetSizeAndPosition();
			}
		}
		private CurrentGraphicPosition graphicPosition = CurrentGraphicPosition.Bottom;

		[DataMember]
		[Display(GroupName = "View", Order = 5, Name = "Current position")]
		[DefaultValue(CurrentGraphicPosition.Bottom)]
		public CurrentGraphicPosition GraphicPosition
		{
			get
			{
				return this.graphicPosition;
			}
			set
			{
				if (graphicPosition == value)
					return;

				graphicPosition = value;
				// GraphicPosition feeds the same four computed properties as ShowCurrent, so it
				// raises the same notifications and resizes the symbol the same way.
				base.OnPropertyChanged("GridSize3");
				base.OnPropertyChanged("GridSize4");
				base.OnPropertyChanged("CurrentValueRow");
				base.OnPropertyChanged("CurrentValueCol");
				base.OnPropertyChanged("GraphicPosition");
				SetSizeAndPosition();
			}
		}


		/// <summary>
		/// The size-derived fields below are overwritten by their getters on each read; only size,
		/// showCurrent and graphicPosition are real inputs.
		/// </summary>
		private int size = 80;
		private int symbolSize = 30;
		private int symbolSizeXY = 15;
		private int valueWidth = 59;
		private int gridSize1 = 20;
		private int gridSize2 = 30;
		private int gridSize3 = 1;
		private int gridSize4 = 1;
		private int currentValueRow = 4;
		private int currentValueCol = 1;

		[DataMember]
		[Display(GroupName = "Style", Order = 9, Name = "Size")]
		public int Size
		{
			get
			{
				return this.size;
			}
			set
			{
				if (size == value)
					return;

				// Listeners first see the value as given. The size-derived properties are
				// announced because their getters read size directly.
				size = value;
				base.OnPropertyChanged("SymbolSize");
				base.OnPropertyChanged("SymbolSizeXY");
				base.OnPropertyChanged("GridSize1");
				base.OnPropertyChanged("ValueWidth");
				base.OnPropertyChanged("GridSize2");
				base.OnPropertyChanged("Size");

				// Values below 79 are replaced by 80 and announced again, so a second round of
				// notifications carries the corrected size. For example, setting 50 stores 80.
				if (size < 79)
				{
					size = 80;
					base.OnPropertyChanged("SymbolSize");
					base.OnPropertyChanged("SymbolSizeXY");
					base.OnPropertyChanged("GridSize1");
					base.OnPropertyChanged("ValueWidth");
					base.OnPropertyChanged("GridSize2");
					base.OnPropertyChanged("Size");
				}

				SetSizeAndPosition();
			}
		}

		/// <summary>
		/// Height and Width follow Size, ShowCurrent and GraphicPosition. Example: size 80 with the
		/// current value at the bottom gives height 120 and width 80.
		/// </summary>
		void SetSizeAndPosition()
		{
			Height = size + 15;
			if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
			{
				// Example: size 100 with the current value shown at the bottom gives height 140.
				Height = size + 40;
			}

			Width = size;
			if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
			{
				// Example: size 80 with the current value shown on the right gives width 150 and
				// height 95.
				Width = size + 70;
			}
		}

		[Display(AutoGenerateField = false)]
		public int SymbolSize
		{
			get
			{
				// Example: size 80 gives gridSize1 20, so 80 - 40 + 2 = 42. This reads GridSize1,
				// so the grid step follows the current size.
				this.symbolSize = this.size - 2 * this.GridSize1 + 2;
				return this.symbolSize;
			}
		}

		[Display(AutoGenerateField = false)]
		public int SymbolSizeXY
		{
			get
			{
				// Halves SymbolSize for the current size. Integer division: 42 gives 21.
				this.symbolSizeXY = this.SymbolSize / 2;
				return this.symbolSizeXY;
			}
		}

		[Display(AutoGenerateField = false)]
		public int ValueWidth
		{
			get
			{
				// Example: gridSize1 20 and gridSize2 30 give 40 + 30 - 1 = 69. Both inputs are
				// read through their getters for the current size.
				this.valueWidth = 2 * this.GridSize1 + this.GridSize2 - 1;
				return this.valueWidth;
			}
		}

		[Display(AutoGenerateField = false)]
		public int GridSize1
		{
			get
			{
				// Three bands of size. Below 80 gives 15, 80 to 100 inclusive gives 20, and above
				// 100 gives 24. For example, size 120 gives 24.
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

				return this.gridSize1;
			}
		}

		[Display(AutoGenerateField = false)]
		public int GridSize2
		{
			get
			{
				// Example: size 80 gives 80 - 40 - 10 = 30. Size 120 gives 120 - 48 - 10 = 62, and
				// then ValueWidth is 48 + 62 - 1 = 109.
				this.gridSize2 = this.size - 2 * this.GridSize1 - 10;
				return this.gridSize2;
			}
		}

		[Display(AutoGenerateField = false)]
		public int GridSize3
		{
			get
			{
				// 35 only when the current value is shown at the bottom; every other combination,
				// including a hidden current value, gives 1.
				if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
					gridSize3 = 35;
				else
					gridSize3 = 1;

				return this.gridSize3;
			}
		}

		[Display(AutoGenerateField = false)]
		public int GridSize4
		{
			get
			{
				// 80 only when the current value is shown on the right, and 1 otherwise. This
				// matches the extra 70 that SetSizeAndPosition adds to the width in the same case.
				if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
					gridSize4 = 80;
				else
					gridSize4 = 1;

				return this.gridSize4;
			}
		}

		[Display(AutoGenerateField = false)]
		public int CurrentValueRow
		{
			get
			{
				// Row 4 is the result unless the current value is shown on the right, which gives
				// row 2.
				this.currentValueRow = 4;

				if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
				{
					this.currentValueRow = 4;
				}

				if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
				{
					this.currentValueRow = 2;
				}

				return this.currentValueRow;
			}
		}

		[Display(AutoGenerateField = false)]
		public int CurrentValueCol
		{
			get
			{
				// Column 0 is the result unless the current value is shown on the right, which
				// gives column 3.
				this.currentValueCol = 0;
				if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
				{
					this.currentValueCol = 0;
				}

				if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
				{
					this.currentValueCol = 3;
				}

				return this.currentValueCol;
			}
		}

		private int fontSizeValue = 15;
		private FontWeight fontweightValue = FontWeight.Bold;
		private string font_Weight_Value = "Bold";

		[DataMember]
		[Display(GroupName = "Font value", Order = 10, Name = "Font size")]
		[DefaultValue(15)]
		public int FontSizeValue
		{
			get
			{
				return this.fontSizeValue;
			}
			set
			{
				if (fontSizeValue == value)
					return;

				// CurrentValueHeight is computed from the font size, so it is announced together
				// with it.
				fontSizeValue = value;
				base.OnPropertyChanged("CurrentValueHeight");
				base.OnPropertyChanged("FontSizeValue");

				// The font size is held between 8 and 18. An out-of-range value is first announced
				// as given, then replaced by the nearest limit and announced again. For example,
				// 25 is stored as 18.
				if (fontSizeValue < 8)
				{
					fontSizeValue = 8;
					base.OnPropertyChanged("CurrentValueHeight");
					base.OnPropertyChanged("FontSizeValue");
				}
				if (fontSizeValue > 18)
				{
					fontSizeValue = 18;
					base.OnPropertyChanged("CurrentValueHeight");
					base.OnPropertyChanged("FontSizeValue");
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
				// Reading the weight refreshes the string copy, so Font_Weight_Value matches the
				// enum even when the setter returned early. The string setter only raises a
				// notification when the text differs.
				Font_Weight_Value = fontweightValue.ToString();
				return this.fontweightValue;
			}
			set
			{
				if (fontweightValue == value)
					return;

				fontweightValue = value;
				base.OnPropertyChanged("FontweightValue");
				// Font_Weight_Value carries no DataMember, so it is always rebuilt from the enum
				// through this setter or the getter above.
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
				if (string.Equals(font_Weight_Value, value, StringComparison.Ordinal))
					return;

				font_Weight_Value = value;
				base.OnPropertyChanged("Font_Weight_Value");
			}
		}
		private int fontSizeUnit = 10;
		private FontWeight fontweightUnit = FontWeight.Normal;
		private string font_Weight_Unit = "Normal";

		[DataMember]
		[Display(GroupName = "Font unit", Order = 12, Name = "Font size")]
		[DefaultValue(10)]
		public int FontSizeUnit
		{

			get
			{
				return this.fontSizeUnit;
			}

			set
			{
				if (fontSizeUnit == value)
					return;

				fontSizeUnit = value;
				base.OnPropertyChanged("FontSizeUnit");

				// The unit font size is held between 8 and 14. For example, 5 is stored as 8, and
				// 20 is stored as 14.
				if (fontSizeUnit < 8)
				{
					fontSizeUnit = 8;
					base.OnPropertyChanged("FontSizeUnit");
				}
				if (fontSizeUnit > 14)
				{
					fontSizeUnit = 14;
					base.OnPropertyChanged("FontSizeUnit");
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
				// Same string refresh as FontweightValue, for the unit weight.
				Font_Weight_Unit = fontweightUnit.ToString();
				return this.fontweightUnit;
			}
			set
			{
				if (fontweightUnit == value)
					return;

				fontweightUnit = value;
				base.OnPropertyChanged("FontweightUnit");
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
				if (string.Equals(font_Weight_Unit, value, StringComparison.Ordinal))
					return;

				font_Weight_Unit = value;
				base.OnPropertyChanged("Font_Weight_Unit");
			}
		}
		private int currentValueHeight = 25;

		[Display(AutoGenerateField = false)]
		public int CurrentValueHeight
		{
			get
			{
				// The thresholds are checked in rising order, so the last one that passes wins.
				// Font size 8 gives 25, 9 to 13 give 22, 14 to 16 give 25, and 17 or 18 give 30.
				this.currentValueHeight = 25;

				if (fontSizeValue > 8)
				{
					this.currentValueHeight = 22;
				}
				if (fontSizeValue > 13)
				{
					this.currentValueHeight = 25;
				}
				if (fontSizeValue > 16)
				{
					this.currentValueHeight = 30;
				}
				return this.currentValueHeight;
			}
		}

		private string displayUnit = "%";
		private int decimalPlaces = 0;

		[DataMember]
		[Display(GroupName = "Value", Order = 20, Name = "Display unit ")]
		[DefaultValue("%")]
		public string DisplayUnit
		{
			get
			{
				return this.displayUnit;
			}
			set
			{
				if (string.Equals(displayUnit, value, StringComparison.Ordinal))
					return;

				displayUnit = value;
				base.OnPropertyChanged("DisplayUnit");
			}
		}
		[DataMember]
		[Display(GroupName = "Value", Order = 21, Name = "Decimal places")]
		[DefaultValue(0)]
		public int DecimalPlaces
		{
			get
			{
				return this.decimalPlaces;
			}
			set
			{
				if (decimalPlaces == value)
					return;

				decimalPlaces = value;
				base.OnPropertyChanged("DecimalPlaces");
			}
		}

		private MotGraphicType graphicType = MotGraphicType.Motor;
		private int rotaionAngleOff = 0;
		private int rotaionAngleOn = 0;
		private int rotaionAngle = 0;

		[DataMember]
		[Display(GroupName = "Style", Order = 30, Name = "Graphic type")]
		public MotGraphicType GraphicType
		{
			get
			{
				return this.graphicType;
			}
			set
			{
				if (graphicType == value)
					return;

				graphicType = value;
				// GType is derived from the graphic type, so it is announced along with it.
				base.OnPropertyChanged("GType");
				base.OnPropertyChanged("GraphicType");
			}
		}
		[Display(AutoGenerateField = false)]
		public int GType
		{
			get
			{
				// Turns the enum into the number the view uses. Motor gives 1, Pump 2, Fan 3 and
				// Heater 4.
				return this.GetGraphicType(this.graphicType);
			}
		}
		private int GetGraphicType(MotGraphicType graphicType)
		{
			switch (graphicType)
			{
				// Any other value falls back to 1, the same as Motor.
				default:
					return 1;
				case MotGraphicType.Motor:
					return 1;
				case MotGraphicType.Pump:
					return 2;
				case MotGraphicType.Fan:
					return 3;
				case MotGraphicType.Heater:
					return 4;
			}
		}
		[DataMember]
		[Display(GroupName = "Style", Order = 31, Name = "Rotation angle (off)")]
		public int RotaionAngleOff
		{
			get
			{
				return this.rotaionAngleOff;
			}
			set
			{
				if (rotaionAngleOff == value)
					return;

				// RotaionAngle may pick this angle, so it is announced too.
				rotaionAngleOff = value;
				base.OnPropertyChanged("RotaionAngle");
				base.OnPropertyChanged("RotaionAngleOff");
				// An angle of 360 or more, or of -360 or less, is reset to 0 rather than wrapped.
				// For example, 400 becomes 0 and 359 is kept. Both bounds are exclusive.
				if (!(rotaionAngleOff < 360))
				{
					rotaionAngleOff = 0;
					base.OnPropertyChanged("RotaionAngle");
					base.OnPropertyChanged("RotaionAngleOff");
				}
				if (!(rotaionAngleOff > -360))
				{
					rotaionAngleOff = 0;
					base.OnPropertyChanged("RotaionAngle");
					base.OnPropertyChanged("RotaionAngleOff");
				}
			}
		}
		[DataMember]
		[Display(GroupName = "Style", Order = 32, Name = "Rotation angle (on)")]
		public int RotaionAngleOn
		{
			get
			{
				return this.rotaionAngleOn;
			}
			set
			{
				if (rotaionAngleOn == value)
					return;

				rotaionAngleOn = value;
				base.OnPropertyChanged("RotaionAngle");
				base.OnPropertyChanged("RotaionAngleOn");
				// Same exclusive range as the off angle: only -359 to 359 is kept.
				if (!(rotaionAngleOn < 360))
				{
					rotaionAngleOn = 0;
					base.OnPropertyChanged("RotaionAngle");
					base.OnPropertyChanged("RotaionAngleOn");
				}
				if (!(rotaionAngleOn > -360))
				{
					rotaionAngleOn = 0;
					base.OnPropertyChanged("RotaionAngle");
					base.OnPropertyChanged("RotaionAngleOn");
				}
			}
		}
		[Display(AutoGenerateField = false)]
		public int RotaionAngle
		{
			get
			{
				// The off angle is the default. It is used when there is no status, when the
				// status is not of this type, or when its number is anything but 1 or 3.
				this.rotaionAngle = this.rotaionAngleOff;
				if (this.HmiStatus != null && this.HmiStatus is Mot1D_Status)
				{
					switch ((this.HmiStatus as Mot1D_Status).StatusNr)
					{
						case 1:
							this.rotaionAngle = this.rotaionAngleOn;
							break;
						case 3:
							this.rotaionAngle = this.rotaionAngleOn;
							break;
					}
				}
				return this.rotaionAngle;
			}
		}

		/// <summary>
		/// The four link strings are stored in this order: Release_Start, Release_Stop,
		/// Protection_Start, Protection_Stop. Each property compares ordinally and announces only
		/// its own name.
		/// </summary>
		private string linkBlockIDStr1 = "";
		private string linkBlockIDStr2 = "";
		private string linkBlockIDStr3 = "";
		private string linkBlockIDStr4 = "";

		[DataMember]
		[Display(GroupName = "Interlock: Link to block", Order = 40, Name = "Release start (rOn)")]
		public string Release_Start
		{
			get
			{
				return this.linkBlockIDStr1;
			}
			set
			{
				if (string.Equals(linkBlockIDStr1, value, StringComparison.Ordinal))
					return;

				linkBlockIDStr1 = value;
				base.OnPropertyChanged("Release_Start");
			}
		}
		[DataMember]
		[Display(GroupName = "Interlock: Link to block", Order = 41, Name = "Release stop (rOff)")]
		public string Release_Stop
		{
			get
			{
				return this.linkBlockIDStr2;
			}
			set
			{
				if (string.Equals(linkBlockIDStr2, value, StringComparison.Ordinal))
					return;

				linkBlockIDStr2 = value;
				base.OnPropertyChanged("Release_Stop");
			}
		}
		[DataMember]
		[Display(GroupName = "Interlock: Link to block", Order = 42, Name = "Protection start (pOn)")]
		public string Protection_Start
		{
			get
			{
				return this.linkBlockIDStr3;
			}
			set
			{
				if (string.Equals(linkBlockIDStr3, value, StringComparison.Ordinal))
					return;

				linkBlockIDStr3 = value;
				base.OnPropertyChanged("Protection_Start");
			}
		}
		[DataMember]
		[Display(GroupName = "Interlock: Link to block", Order = 43, Name = "Protection stop (pOff)")]
		public string Protection_Stop
		{
			get
			{
				return this.linkBlockIDStr4;
			}
			set
			{
				if (string.Equals(linkBlockIDStr4, value, StringComparison.Ordinal))
					return;

				linkBlockIDStr4 = value;
				base.OnPropertyChanged("Protection_Stop");
			}
		}

		private bool showAutoModeButton = true;

		[DataMember]
		[Display(GroupName = "Faceplate", Order = 50, Name = "Show auto mode button")]
		[DefaultValue(true)]
		public bool ShowAutoModeButton
		{
			get
			{
				return this.showAutoModeButton;
			}
			set
			{
				if (showAutoModeButton == value)
					return;

				showAutoModeButton = value;
				base.OnPropertyChanged("ShowAutoModeButton");
			}
		}

		public Mot1DObject()
		{
			// 95 by 80 is what SetSizeAndPosition gives for the initial size 80 with the current
			// value hidden: 80 + 15 high and 80 wide.
			this.Height = 95;
			this.Width = 80;
			this.Data = new Faceplate();
		}

		public object Clone()
		{
			// The new object goes through the constructor, so its settings start from their
			// initial values. Only Data is taken from this object.
			return new Mot1DObject()
			{
				Data = this.Data
			};
		}
	}
}
