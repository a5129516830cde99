/*
 * Editor that grows with its text until the text exceeds MaxLines, then stops resizing. It also
 * takes focus when ShouldFocus changes. Both are bindable properties read by handlers attached in
 * the constructor.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.Forms.Core
{
    public class Editor : Xamarin.Forms.Editor
    {
	    public static readonly BindableProperty MaxLinesProperty = BindableProperty.Create(nameof(MaxLines), typeof(int), typeof(Editor), default(int));

		public int MaxLines
		{
			get => (int)GetValue(MaxLinesProperty);
			set => SetValue(MaxLinesProperty, value);
		}

	    public static readonly BindableProperty ShouldFocusProperty = BindableProperty.Create(nameof(ShouldFocus), typeof(bool), typeof(Editor), default(bool));

	    public bool ShouldFocus
	    {
		    get => (bool)GetValue(ShouldFocusProperty);
		    set => SetValue(ShouldFocusProperty, value);
	    }

	    public Editor()
	    {
		    AutoSize = EditorAutoSizeOption.TextChanges;
		    TextChanged += (sender, e) =>
		    {
			    // With MaxLines 3, text of four or more lines disables auto-size. A MaxLines below
			    // 2 never caps growth.
			    if (MaxLines >= 2 && (MaxLines + 1) <= Text.GetLineCount())
				    AutoSize = EditorAutoSizeOption.Disabled;
			    else
				    AutoSize = EditorAutoSizeOption.TextChanges;
		    };

		    PropertyChanged += (_, e) =>
		    {
			    // Any change to ShouldFocus, including a change to false, calls Focus.
			    if (e.PropertyName == ShouldFocusProperty.PropertyName)
			    {
				    Focus();
			    }
		    };
	    }
    }
}
