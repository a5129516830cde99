/*
 * Builds a label whose displayed text is a shortened, optionally highlighted copy of its own Text
 * property. Changing Text, HighlightText, MaxLength or MaxLines runs ProcessLabel, which shortens
 * the trimmed text by characters and then by lines. It then splits the result into spans so that
 * words matching the search terms get a yellow background. When the text was shortened, it appends
 * "... " and a caption span. The result is written to the inherited FormattedText, so the Text
 * declared here never reaches the base Label directly.
 */
using System;
using System.Linq;
using Quaveno.Shared.Core;
using static Quaveno.Shared.Core.StringExtensions;
using Xamarin.Forms;

using Strings = GalraTec.Strings;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// A <see cref="Label"/> that truncates the visible <see cref="Text"/>, which adds the <see cref="TruncateCaption"/>, that adds a span for <see cref="Strings.ContinueReading"/> or displays <see cref="Text"/>
    /// </summary>
    public class TruncatableLabel : Label
    {
        /// <summary>
        /// Grey used for the fallback caption span when TruncateCaption supplies no span of its
        /// own.
        /// </summary>
        readonly static Color DefaultTruncateCaptionColor = Color.FromHex("CECECE");

        /// <summary>
        /// A <see cref="double"/> that defines how many exceeding lines the <see cref="Text"/> may display before truncating
        /// </summary>
        public static readonly BindableProperty LinesThresholdProperty = BindableProperty.Create(nameof(LinesThreshold), typeof(double), typeof(TruncatableLabel), .25);

        /// <summary>
        /// A <see cref="double"/> that defines how many exceeding characters the <see cref="Text"/> may display before truncating
        /// </summary>
        public static readonly BindableProperty LengthThresholdProperty = BindableProperty.Create(nameof(LengthThreshold), typeof(double), typeof(TruncatableLabel), .25);

        /// <summary>
        /// An <see cref="int"/> that defines the maximum length of the <see cref="Text"/>, exclusively
        /// </summary>
        public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(nameof(MaxLength), typeof(int), typeof(TruncatableLabel), propertyChanged: (self, _, __) => ((TruncatableLabel)self).ProcessLabel());

        /// <summary>
        /// An <see cref="int"/> that defines the maximum of lines for the <see cref="Text"/>, exclusively
        /// </summary>
        public static readonly BindableProperty MaxLinesProperty = BindableProperty.Create(nameof(MaxLines), typeof(int), typeof(TruncatableLabel), propertyChanged: (self, _, __) => ((TruncatableLabel)self).ProcessLabel());

        /// <summary>
        /// A <see cref="string"/> that defines the whole text, selected <see cref="TruncateCaption"/> will be divided from this <see cref="Text"/> considering <see cref="LinesThreshold"/>, <see cref="LengthThreshold"/>, <see cref="MaxLength"/> and <see cref="MaxLines"/>
        /// </summary>
        public static readonly new BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(TruncatableLabel), string.Empty, propertyChanged: (self, _, __) => ((TruncatableLabel)self).ProcessLabel());

        FormattedString truncateCaption;
        /// <summary>
        /// Uses only the first span of TruncateCaption; when there is none, it builds a new grey
        /// span with Strings.ContinueReading on each read.
        /// </summary>
        Span SelectedCaption => (TruncateCaption != null && TruncateCaption.Spans.Any()) ? TruncateCaption.Spans.First() : new Span { Text = Strings.ContinueReading, ForegroundColor = DefaultTruncateCaptionColor };

        /// <summary>
        /// Changing the caption does not rebuild the label; the new caption appears only after the
        /// next ProcessLabel run.
        /// </summary>
        public FormattedString TruncateCaption
        {
            get => truncateCaption;
            set
            {
                if (Equals(truncateCaption, value))
                    return;

                truncateCaption = value;
                OnPropertyChanged(nameof(SelectedCaption));
                OnPropertyChanged();
            }
        }
        public double LinesThreshold
        {
            get => (double)GetValue(LinesThresholdProperty);
            set
            {
                if (LinesThreshold == value)
                    return;

                SetValue(LinesThresholdProperty, value);
                OnPropertyChanged();
            }
        }
        public double LengthThreshold
        {
            get => (double)GetValue(LengthThresholdProperty);
            set
            {
                if (LengthThreshold == value)
                    return;

                SetValue(LengthThresholdProperty, value);
                OnPropertyChanged();
            }
        }
        public int MaxLength
        {
            get => (int)GetValue(MaxLengthProperty);
            set
            {
                if (MaxLength == value)
                    return;

                SetValue(MaxLengthProperty, value);
                OnPropertyChanged();
            }
        }
        public int MaxLines
        {
            get => (int)GetValue(MaxLinesProperty);
            set
            {
                if (MaxLines == value)
                    return;

                SetValue(MaxLinesProperty, value);
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Hides Label.Text; the value shown on screen comes from FormattedText, which ProcessLabel
        /// derives from this value.
        /// </summary>
        public new string Text
        {
            get => (string)GetValue(TextProperty);
            set
            {
                if (string.Equals(Text, value))
                    return;

                SetValue(TextProperty, value);
                OnPropertyChanged();
            }
        }
        public bool HasHighlightText => !string.IsNullOrWhiteSpace(HighlightText);
        public string HighlightText
        {
            get { return (string)GetValue(HighlightTextProperty); }
            set
            {
                if (string.Equals(HighlightText, value))
                    return;

                SetValue(HighlightTextProperty, value);
                OnPropertyChanged(nameof(HasHighlightText));
                OnPropertyChanged();
            }
        }
        public TruncatableLabel()
        {
            LinesThreshold = LengthThreshold = .25;
        }

        /// <summary>
        /// Besides rebuilding the spans, this also raises HasHighlightText, so it is raised even
        /// when the value is set through a binding rather than through the setter.
        /// </summary>
        public static readonly BindableProperty HighlightTextProperty = BindableProperty.Create(nameof(HighlightText), typeof(string), typeof(TruncatableLabel), string.Empty, propertyChanged: (self, _, __) => { ((TruncatableLabel)self).ProcessLabel(); ((TruncatableLabel)self).OnPropertyChanged(nameof(HasHighlightText)); });

        /// <summary>
        /// Rebuilds FormattedText from Text and HighlightText. It runs when Text, HighlightText,
        /// MaxLength or MaxLines changes.
        /// </summary>
        void ProcessLabel()
        {
            var maxLength = MaxLength;
            var maxLines = MaxLines;

            // Null becomes empty, and surrounding whitespace is removed before any length or line
            // count is measured.
            var fulltxt = Text ?? "";
            fulltxt = fulltxt.Trim();

            var encurtar = false;
            // Nothing is shortened when the trimmed text is empty or when both limits are zero or
            // less.
            if ((fulltxt.Length > 0 && (maxLength > 0 || maxLines > 0)))
            {
                var encurtarTxt = fulltxt;

                // Characters are cut only when the overflow exceeds MaxLength times
                // LengthThreshold; with MaxLength 100 and 0.25, a 120-character text stays whole
                // because 20 is not more than 25, while a 130-character text is cut to its first
                // 100 characters.
                var encurtarCaracteres = maxLength > 0 && (fulltxt.Length - maxLength) > maxLength * LengthThreshold;
                if (encurtarCaracteres)
                    encurtarTxt = encurtarTxt.Substring(0, maxLength);

                // Lines are counted on the text already cut by characters; with MaxLines 4 and
                // 0.25, a 5-line text stays because 1 is not more than 1, while a 6-line text is
                // cut.
                var encurtarLinhas = maxLines > 0 && (encurtarTxt.GetLineCount() - maxLines) > maxLines * LinesThreshold;
                if (encurtarLinhas)
                {
                    var environment = Environment.NewLine.ToCharArray();
                    // Splitting into at most maxLines + 1 parts leaves the whole remainder in the
                    // last part, and Take(maxLines) then drops that part, keeping exactly the
                    // first maxLines lines.
                    var splitted = encurtarTxt.Split(environment, maxLines + 1);
                    encurtarTxt = string.Join(Environment.NewLine, splitted.Take(maxLines));
                }

                encurtar |= encurtarLinhas;
                encurtar |= encurtarCaracteres;

                if (encurtar)
                    fulltxt = encurtarTxt + "... ";
            }

            var formattedText = new FormattedString();
            var searchText = HighlightText;
            if (string.IsNullOrWhiteSpace(searchText))
                formattedText.Spans.Add(new Span { Text = fulltxt });
            else
            {
                // Search terms are lowercased and split on spaces and on "&&", and empty entries
                // are dropped; surrounding double quotes are removed per term when matching.
                var searchingWords = searchText.Trim().ToLowerInvariant().Split(new[] { " ", "&&" }, StringSplitOptions.RemoveEmptyEntries);

                // Every space-separated word becomes its own span with a trailing space restored,
                // so matching words can carry their own background.
                var words = fulltxt.Split(new[] { " " }, StringSplitOptions.None);
                foreach (var word in words)
                {
                    var span = new Span { Text = word + " " };
                    var normalizedWord = word.ToLowerInvariant().Trim();
                    // Matching is a case-insensitive substring test; for example, the term "net"
                    // marks the word "Network", and words that match no term take the label's own
                    // background.
                    span.BackgroundColor = searchingWords.Any(searchWord => normalizedWord.Contains(searchWord.Trim('"'))) ? span.BackgroundColor = Color.Yellow : BackgroundColor;

                    formattedText.Spans.Add(span);
                }
            }
            // The caption is appended after the "... " that ends the shortened text, and only when
            // either limit actually cut it.
            if (encurtar)
                formattedText.Spans.Add(SelectedCaption);

            FormattedText = formattedText;
        }
    }
}
