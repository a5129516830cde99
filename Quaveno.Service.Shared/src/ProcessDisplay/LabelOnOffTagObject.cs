/*
 * Adds label styling to an on/off tag display object: background and foreground colour strings,
 * whether engineering units are shown, and a font size. Each is serialized as a data member and
 * raises a change notification only when its value actually changes.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
	[DataContract]
	public class LabelOnOffTagObject : OnOffTagObject, ITransform, ITranslate, IScale, IBrush, ILabel
	{
		public LabelOnOffTagObject()
		{
			// Defaults go through the setters. The backing fields start at null, false and 0, so
			// each of these four assignments counts as a change and raises its notification.
			BackgroundColor = "#00000000";
			ForegroundColor = "#000000";
			ShowEngUnits = true;
			FontSize = 12;
		}

		[DataMember]
		public string BackgroundColor
		{
			get { return BackgroundColor_; }
			set
			{
				if (string.Equals(BackgroundColor_, value, System.StringComparison.Ordinal))
					return;
				BackgroundColor_ = value;
				OnPropertyChanged("BackgroundColor");
			}
		}

		[DataMember]
		public string ForegroundColor
		{
			get { return ForegroundColor_; }
			set
			{
				if (string.Equals(ForegroundColor_, value, System.StringComparison.Ordinal))
					return;
				ForegroundColor_ = value;
				OnPropertyChanged("ForegroundColor");
			}
		}

		[DataMember]
		public bool ShowEngUnits
		{
			get { return ShowEngUnits_; }
			set
			{
				if (ShowEngUnits_ == value)
					return;
				ShowEngUnits_ = value;
				OnPropertyChanged("ShowEngUnits");
			}
		}

		[DataMember]
		public int FontSize
		{
			get { return FontSize_; }
			set
			{
				if (FontSize_ == value)
					return;
				FontSize_ = value;
				OnPropertyChanged("FontSize");
			}
		}

		private string BackgroundColor_;
		private string ForegroundColor_;
		private bool ShowEngUnits_;
		private int FontSize_;
	}
}
