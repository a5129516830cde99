/*
 * Code-behind for a StackLayout item template that exposes display settings to its XAML and to the
 * views that host it. HighlightText is the one bindable property, and HasHighlightText is derived
 * from it. The other five properties are plain fields that raise PropertyChanged only when the
 * value actually changes. The two threshold properties start at 0.25.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NoteItemTemplateHighlightable : StackLayout
    {
        /// <summary>
        /// Bindings write through SetValue and skip the CLR setter, so this callback is what raises
        /// HasHighlightText for bound updates. The default value is an empty string.
        /// </summary>
        public static readonly BindableProperty HighlightTextProperty = BindableProperty.Create("HighlightText", typeof(string), typeof(NoteItemTemplateHighlightable), string.Empty, BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) => ((NoteItemTemplateHighlightable)bindable).OnPropertyChanged(nameof(HasHighlightText)));

        private bool showLatestFeedback;

        private int maxCommentLength;
        private double maxCommentLengthThreshold;

        private int maxCommentLines;
        private double maxCommentLinesThreshold;

        public NoteItemTemplateHighlightable()
        {
            // Both thresholds are set before InitializeComponent runs, so any values the XAML
            // assigns replace the 0.25 default.
            MaxCommentLinesThreshold = MaxCommentLengthThreshold = 0.25;

            InitializeComponent();
        }

        public bool HasHighlightText
        {
            // Null, "" and "   " all give false; only text with a non-whitespace character gives
            // true.
            get { return !string.IsNullOrWhiteSpace(HighlightText); }
        }

        public string HighlightText
        {
            get { return (string)GetValue(HighlightTextProperty); }
            set
            {
                // The comparison is ordinal, so null and "" count as different, and a change
                // between them still notifies.
                if (string.Equals(HighlightText, value, StringComparison.Ordinal))
                    return;

                SetValue(HighlightTextProperty, value);

                // On this path the property-changed callback has already raised HasHighlightText,
                // so listeners may receive that notification twice.
                OnPropertyChanged(nameof(HasHighlightText));
                OnPropertyChanged(nameof(HighlightText));
            }
        }


        /// <summary>
        /// This and the four properties below have no BindableProperty, so they can be set from
        /// code or XAML but cannot be data-binding targets.
        /// </summary>
        public bool ShowLatestFeedback
        {
            get { return showLatestFeedback; }
            set
            {
                if (showLatestFeedback == value)
                    return;

                showLatestFeedback = value;

                OnPropertyChanged(nameof(ShowLatestFeedback));
            }
        }

        public int MaxCommentLength
        {
            get { return maxCommentLength; }
            set
            {
                if (maxCommentLength == value)
                    return;

                maxCommentLength = value;

                OnPropertyChanged(nameof(MaxCommentLength));
            }
        }

        public double MaxCommentLengthThreshold
        {
            get { return maxCommentLengthThreshold; }
            set
            {
                if (maxCommentLengthThreshold == value)
                    return;

                maxCommentLengthThreshold = value;

                OnPropertyChanged(nameof(MaxCommentLengthThreshold));
            }
        }

        public int MaxCommentLines
        {
            get { return maxCommentLines; }
            set
            {
                if (maxCommentLines == value)
                    return;

                maxCommentLines = value;

                OnPropertyChanged(nameof(MaxCommentLines));
            }
        }

        public double MaxCommentLinesThreshold
        {
            get { return maxCommentLinesThreshold; }
            set
            {
                // Doubles are compared by exact equality, so even a tiny difference such as 0.25
                // versus 0.2500001 stores the new value and notifies.
                if (maxCommentLinesThreshold == value)
                    return;

                maxCommentLinesThreshold = value;

                OnPropertyChanged(nameof(MaxCommentLinesThreshold));
            }
        }
    }
}
