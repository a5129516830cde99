/*
 * Shows the label's text as a formatted string in which each space-separated word containing any
 * highlight term gets a yellow background. Text and HighlightText are both bindable, and a change
 * to either one, through its setter or a binding, runs ProcessLabel, which rebuilds FormattedText
 * from scratch. The highlight terms come from HighlightText, lowercased and split on spaces and
 * "&&". A word matches a term by case-insensitive substring containment. Exceptions raised during
 * a rebuild are passed to Report with the class name and are not rethrown.
 */
namespace Quaveno.Mobile.Forms.Core
{
    using Quaveno.Shared.Core;
    using System;
    using System.Linq;
    using Xamarin.Forms;

    public class HighlightableLabel : Label
    {
        public HighlightableLabel()
        {

        }

        /// <summary>
        /// True when HighlightText holds any non-whitespace character.
        /// </summary>
        public bool HasHighlightText => 
            !string.IsNullOrWhiteSpace(this.HighlightText);

        public string HighlightText
        {
            get => (string)this.GetValue(HighlightTextProperty);
            set
            {
                // An ordinal comparison skips identical assignments, so an unchanged value raises
                // no notifications.
                if (string.Equals(this.HighlightText, value, StringComparison.Ordinal))
                    return;

                this.SetValue(HighlightTextProperty, value ?? "");
                OnPropertyChanged(nameof(this.HasHighlightText));
                OnPropertyChanged(nameof(this.HighlightText));
            }
        }

        /// <summary>
        /// The default is an empty string. The callback also notifies HasHighlightText, so that
        /// derived property updates when the value arrives through a binding rather than through
        /// the setter.
        /// </summary>
        public static readonly BindableProperty HighlightTextProperty =
            BindableProperty.Create(nameof(HighlightText), typeof(string), typeof(HighlightableLabel), string.Empty,
             BindingMode.OneWay, propertyChanged: (self, _, __) =>
            {
                ((HighlightableLabel)self).ProcessLabel();
                ((HighlightableLabel)self).OnPropertyChanged(nameof(HasHighlightText));
            });

        /// <summary>
        /// Declared with new, so it hides Label.Text and stores its value in this class's own
        /// TextProperty. The label displays the FormattedText that ProcessLabel builds from this
        /// value.
        /// </summary>
        public new string Text
        {
            get => (string)this.GetValue(TextProperty);
            set
            {
                if (string.Equals(this.Text, value, StringComparison.Ordinal))
                    return;

                this.SetValue(TextProperty, value ?? "");
                this.ProcessLabel();
                OnPropertyChanged(nameof(this.Text));
            }
        }

        public static readonly new BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(TruncatableLabel), string.Empty,
               BindingMode.OneWay, propertyChanged: (self, _, __) =>
               {
                   ((HighlightableLabel)self).ProcessLabel();
               });

        private void ProcessLabel()
        {
            try
            {
                var text = this.Text;

                // Empty or whitespace text returns early and leaves the previous FormattedText in
                // place.
                if (string.IsNullOrWhiteSpace(text))
                    return;

                text = text.Trim();
                // Starts from an empty FormattedString through its implicit string conversion, and
                // spans are appended to it below.
                var label = (FormattedString)"";

                var highlightText = this.HighlightText;
                if (string.IsNullOrWhiteSpace(highlightText))
                {
                    label.Spans.Add(new Span
                    {
                        Text = text
                    });
                }
                else
                {
                    // Example: " Foo &&bar " trims to "Foo &&bar", lowercases, then splits into
                    // "foo" and "bar". The empty pieces are dropped.
                    string[] search = highlightText.Trim().ToLowerInvariant().Split(new[] { " ", "&&" }, StringSplitOptions.RemoveEmptyEntries);

                    // The split is on single spaces, so consecutive spaces produce empty words.
                    // Each word becomes its own span followed by one space, so the last word also
                    // carries a trailing space.
                    var words = text.Split(' ');
                    foreach (var word in words)
                    {
                        var span = new Span
                        {
                            Text = $"{word} "
                        };

                        // Lowercase and trim whitespace
                        string normalizedWord = word.ToLowerInvariant().Trim();

                        // if the word contains a search term, highlight it
                        span.BackgroundColor = search
                            .Any(searchWord => normalizedWord.Contains(searchWord.Trim('"'))) ?
                                span.BackgroundColor = Color.Yellow : 
                                    this.BackgroundColor;

                        label.Spans.Add(span);
                    }
                }

                // Replaces the whole FormattedText. With terms "bar", the text "Barn door" yields
                // a highlighted "Barn " span and a plain "door " span.
                this.FormattedText = label;
            }
            catch (Exception ex)
            {

                ex.Report(this.GetType().Name);
            }
        }
    }
}
