using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook.Views.Templates
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NoteItemHeaderTemplateHighlightable : StackLayout
	{
		/// <summary>
		/// Both labels in the XAML bind to this through the ParentControl reference, so one value
		/// highlights the groups line and the description alike. An empty or whitespace value
		/// leaves HasHighlightText false.
		/// </summary>
		public static readonly BindableProperty HighlightTextProperty =
			BindableProperty.Create(nameof(HighlightText),
			typeof(string),
			typeof(NoteItemHeaderTemplateHighlightable),
			defaultValue: string.Empty,
			defaultBindingMode: BindingMode.OneWay,
			validateValue: null, propertyChanged: (bindable, oldValue, newValue) => ((NoteItemHeaderTemplateHighlightable)bindable).OnPropertyChanged(nameof(HasHighlightText)));

		public NoteItemHeaderTemplateHighlightable()
		{
			InitializeComponent();
		}

		public bool HasHighlightText => !string.IsNullOrWhiteSpace(HighlightText);

		public string HighlightText
		{
			get 
			{ 
				return (string)GetValue(HighlightTextProperty); 
			}
			set
			{
				// Comparison is ordinal, so a change in letter case alone still goes through and
				// refreshes the highlight.
				if (string.Equals(HighlightText, value, StringComparison.Ordinal))
				{
					// implicit style highlight styling is getting refreshed on each scroll position
					// the way we work around it is that we don't set HighlightText if the text 
					// is the same.
					return;
				}

				SetValue(HighlightTextProperty, value);
				// HasHighlightText is computed from HighlightText, so it is raised by hand on each
				// accepted change.
				OnPropertyChanged(nameof(HasHighlightText));
				OnPropertyChanged(nameof(HighlightText));
			}
		}
	}
}
