/*
 * Code-behind for a StackLayout item template with compiled markup. It holds a feedback flag and
 * comment length and line limits with their thresholds, each a plain property that raises
 * PropertyChanged only when its value changes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NoteItemTemplate : StackLayout
    {
        private bool _showLatestFeedback;

        public bool ShowLatestFeedback
        {
            get => _showLatestFeedback;
            set
            {
                // Skipping equal values stops a change notification when the same value is
                // assigned again.
                if (_showLatestFeedback != value)
                {
                    _showLatestFeedback = value;
                    OnPropertyChanged(nameof(ShowLatestFeedback));
                }
            }
        }

        public NoteItemTemplate()
        {
            // The chained assignment sets the length threshold to 0.25, then copies that value to
            // the lines threshold. Both change from 0, so each raises PropertyChanged, and this
            // happens before InitializeComponent loads the markup.
            MaxCommentLinesThreshold = MaxCommentLengthThreshold = 0.25;
            InitializeComponent();
        }

        /// <summary>
        /// Stays 0 until set; unlike the thresholds, the constructor gives it no starting value.
        /// </summary>
        private int _maxCommentLength;
        public int MaxCommentLength
        {
            get => _maxCommentLength;
            set
            {
                if (_maxCommentLength != value)
                {
                    _maxCommentLength = value;
                    OnPropertyChanged(nameof(MaxCommentLength));
                }
            }
        }

        private double _maxCommentLengthThreshold;
        public double MaxCommentLengthThreshold
        {
            get => _maxCommentLengthThreshold;
            set
            {
                // Doubles are compared exactly, so any different value raises a notification.
                if (_maxCommentLengthThreshold != value)
                {
                    _maxCommentLengthThreshold = value;
                    OnPropertyChanged(nameof(MaxCommentLengthThreshold));
                }
            }
        }

        private int _maxCommentLines;
        public int MaxCommentLines
        {
            get => _maxCommentLines;
            set
            {
                if (_maxCommentLines != value)
                {
                    _maxCommentLines = value;
                    OnPropertyChanged(nameof(MaxCommentLines));
                }
            }
        }

        private double _maxCommentLinesThreshold;
        public double MaxCommentLinesThreshold
        {
            get => _maxCommentLinesThreshold;
            set
            {
                if (_maxCommentLinesThreshold != value)
                {
                    _maxCommentLinesThreshold = value;
                    OnPropertyChanged(nameof(MaxCommentLinesThreshold));
                }
            }
        }
    }
}
