/*
 * Label shape that shows a bound block property as text, with colours, font size, optional
 * engineering units and a decimal-place count. The constructor sets display defaults and a
 * placeholder value. UpdateData copies appearance settings from another label. Clone builds a new
 * label from the same settings. Neither of them copies the bound property or the size, so a label
 * made either way keeps its own Data and default 50 by 20 layout.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
	[DataContract]
	public class LabelBlockPropertyObject : BlockPropertyObject, ITransform, ITranslate, IScale, IBrush, ILabel, IClone
	{
		public LabelBlockPropertyObject()
		{
			BackgroundColor = "#00000000";
			ForegroundColor = "#000000";
			FontSize = 10;
			DecimalPlaces = 3;
			// This replaces the empty BlockProperty made by the base constructor, so a label shows
			// the string "NaN" until a real value arrives.
			Data = new BlockProperty { Value = "NaN" };
		}
		[DataMember]
		[Display(GroupName = "Brush")]
		public string BackgroundColor { get => _backgroundColor; set { if (_backgroundColor == value) return; _backgroundColor = value; OnPropertyChanged(); } }
		[DataMember]
		[Display(GroupName = "Brush")]
		public string ForegroundColor { get => _foregroundColor; set { if (_foregroundColor == value) return; _foregroundColor = value; OnPropertyChanged(); } }
		[DataMember]
		[Display(GroupName = "Text")]
		public int FontSize { get => _fontSize; set { if (_fontSize == value) return; _fontSize = value; OnPropertyChanged(); } }
		[DataMember]
		[Display(GroupName = "Misc")]
		public bool ShowEngUnits { get => _showEngUnits; set { if (_showEngUnits == value) return; _showEngUnits = value; OnPropertyChanged(); } }
		[DataMember]
		[Display(GroupName = "Misc")]
		public string EngUnits { get => _engUnits; set { if (_engUnits == value) return; _engUnits = value; OnPropertyChanged(); } }
		[DataMember]
		[Display(GroupName = "Misc")]
		public int DecimalPlaces { get => _decimalPlaces; set { if (_decimalPlaces == value) return; _decimalPlaces = value; OnPropertyChanged(); } }

		/// <summary>
		/// Only the six appearance settings are copied; Data, Width and Height stay as they are. If
		/// the argument is not a LabelBlockPropertyObject, nothing happens and no error is raised.
		/// </summary>
		public override void UpdateData(object @object)
		{
			if (@object is LabelBlockPropertyObject lbp)
			{
				BackgroundColor = lbp.BackgroundColor;
				ForegroundColor = lbp.ForegroundColor;
				FontSize = lbp.FontSize;
				ShowEngUnits = lbp.ShowEngUnits;
				EngUnits = lbp.EngUnits;
				DecimalPlaces = lbp.DecimalPlaces;
			}
		}

		public object Clone()
		{
			// The new instance runs its constructor first, so it gets a fresh BlockProperty whose
			// Value is "NaN". It is not linked to this label's Data.
			return new LabelBlockPropertyObject
			{
				BackgroundColor = BackgroundColor,
				ForegroundColor = ForegroundColor,
				FontSize = FontSize,
				ShowEngUnits = ShowEngUnits,
				EngUnits = EngUnits,
				DecimalPlaces = DecimalPlaces,
			};
		}

		// private
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _backgroundColor;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _foregroundColor;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _fontSize;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _showEngUnits;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _engUnits;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _decimalPlaces;
	}
}
