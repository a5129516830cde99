/*
 * Code-behind for a XAML feedback template that exposes a bindable highlight text and reaction
 * command, plus two plain integer limits, each raising change notifications so bindings refresh.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace Quaveno.Mobile.Forms.Core {
	public partial class FeedbackTemplateHighlightable {

		private int maxContentLength;
		private int maxContentLines;

		public FeedbackTemplateHighlightable() {
			InitializeComponent();
		}

		/// <summary>
		/// Null, empty or whitespace-only text counts as no highlight; it is recomputed on each
		/// read, so bindings see changes only when its notification is raised.
		/// </summary>
		public bool HasHighlightText => !string.IsNullOrWhiteSpace(HighlightText);
		/// <summary>
		/// The change callback raises HasHighlightText because bindings set the value through
		/// SetValue, bypassing the CLR setter below.
		/// </summary>
		public static readonly BindableProperty HighlightTextProperty =
			BindableProperty.Create(
				"HighlightText",
				typeof(string),
				typeof(FeedbackTemplateHighlightable),
				string.Empty,
				BindingMode.OneWay,
				propertyChanged: (bindable, oldValue, newValue) =>
					((FeedbackTemplateHighlightable) bindable).OnPropertyChanged("HasHighlightText"));

		public string HighlightText {
			get { return (string) GetValue(HighlightTextProperty); }
			set {
				// Ordinal comparison skips the set and notifications when the text is unchanged.
				if (string.Equals(HighlightText, value, System.StringComparison.Ordinal)) {
					return;
				}

				SetValue(HighlightTextProperty, value);

				OnPropertyChanged("HasHighlightText");
				OnPropertyChanged("HighlightText");

			}
		}

		public static readonly BindableProperty ReactionSummaryCommandProperty =
			BindableProperty.Create(
				"ReactionSummaryCommand",
				typeof(ICommand),
				typeof(FeedbackTemplateHighlightable),
				default(ICommand),
				BindingMode.OneWay);

		public ICommand ReactionSummaryCommand {
			get { return (ICommand)GetValue(ReactionSummaryCommandProperty); }
			set {
				if (Equals(ReactionSummaryCommand, value)) {
					return;
				}

				SetValue(ReactionSummaryCommandProperty, value);

				OnPropertyChanged("ReactionSummaryCommand");

			}
		}

		/// <summary>
		/// Plain fields rather than bindable properties, so these can serve as a binding source but
		/// not a target.
		/// </summary>
		public int MaxContentLength {
			get { return maxContentLength; }
			set {
                if (maxContentLength == value) { return; }
                maxContentLength = value;
				OnPropertyChanged("MaxContentLength");
			}
		}

		public int MaxContentLines {
			get { return maxContentLines; }
			set {
                if (maxContentLines == value) { return; }
                maxContentLines = value;
				OnPropertyChanged("MaxContentLines");
			}
		}
	}
}
