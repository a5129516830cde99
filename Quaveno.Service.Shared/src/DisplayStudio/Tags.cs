/*
 * Defines the concrete display elements: a label, a bar graph and a two-state indicator bound to
 * one Tag, and a chart bound to a TagList. Each stores its colors and display switches behind
 * setters that raise a change only when the value differs, using ordinal comparison for strings.
 * Where a class overrides UpdateData here, it copies those style settings from another object of
 * the same class and ignores any other argument. Clone builds a fresh object with the same style
 * settings. Neither copies the bound Data, the size or the chart's runtime members, so a clone
 * takes the constructor's defaults for those.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Reactive;
using System.Reactive.Disposables;
using System.Runtime.Serialization;
using System.Windows.Input;
using Quaveno.Service.Shared.DataAnalysis;

namespace Quaveno.Service.Shared.DisplayStudio
{
    #region LabelTagObject

    /// <summary>
    /// Shows a tag as text. ShowEngUnits and FontSize are the text settings it adds to the shared
    /// brush colors.
    /// </summary>
    [DataContract]
    public class LabelTagObject : TagObject, IBrush, ILabel, IClone
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string backgroundColor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string foregroundColor;
        /// <summary>
        /// FontSize accepts any int, including zero or negative values; no setter here checks
        /// ranges.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int fontSize;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool showEngUnits;

        /// <summary>
        /// Assigns a new Tag with Value 0 after the style defaults, so a freshly built label has a
        /// tag to read instead of null Data.
        /// </summary>
        public LabelTagObject()
        {
            // Defaults go through the setters, and each one differs from the field's initial
            // value, so each raises a change notification while the object is built.
            BackgroundColor = "#00000000";
            ForegroundColor = "#000000";
            ShowEngUnits = true;
            FontSize = 10;

            Data = new Tag {Value = 0};
        }

        #region IBrush Members

        [DataMember]
        [Display(GroupName = "Brush")]
        public string BackgroundColor
        {
            get => backgroundColor;
            set
            {
                if (string.Equals(backgroundColor, value, System.StringComparison.Ordinal)) return;
                backgroundColor = value;
                OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string ForegroundColor
        {
            get => foregroundColor;
            set
            {
                if (string.Equals(foregroundColor, value, System.StringComparison.Ordinal)) return;
                foregroundColor = value;
                OnPropertyChanged(nameof(ForegroundColor));
            }
        }

        #endregion

        #region ILabel Members

        [DataMember]
        [Display(GroupName = "Text")]
        public int FontSize
        {
            get => fontSize;
            set
            {
                if (fontSize == value) return;
                fontSize = value;
                OnPropertyChanged(nameof(FontSize));
            }
        }

        [DataMember]
        [Display(GroupName = "Misc")]
        public bool ShowEngUnits
        {
            get => showEngUnits;
            set
            {
                if (showEngUnits == value) return;
                showEngUnits = value;
                OnPropertyChanged(nameof(ShowEngUnits));
            }
        }

        #endregion

        #region Abstract TagObject Members

        /// <summary>
        /// Copies only the four style settings from another label; passing any other type,
        /// including null, changes nothing. The bound tag and the size stay as they are.
        /// </summary>
        public override void UpdateData(object @object)
        {
            if (@object is LabelTagObject item)
            {
                BackgroundColor = item.BackgroundColor;
                ForegroundColor = item.ForegroundColor;
                FontSize = item.FontSize;
                ShowEngUnits = item.ShowEngUnits;
            }
        }

        #endregion

        #region IClone Members

        /// <summary>
        /// Example: cloning a label with FontSize 14 gives a new label with FontSize 14 and size 50
        /// by 20. The new label has its own Tag with Value 0, not the original's tag.
        /// </summary>
        public object Clone()
        {
            return new LabelTagObject
            {
                BackgroundColor = BackgroundColor,
                ForegroundColor = ForegroundColor,
                FontSize = FontSize,
                ShowEngUnits = ShowEngUnits
            };
        }

        #endregion
    }

    #endregion

    #region BargraphTagObject

    /// <summary>
    /// Shows a tag as a bar, with ShowLimits as its one display switch beside the brush colors.
    /// </summary>
    [DataContract]
    public class BargraphTagObject : TagObject, IBrush, IClone
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string backgroundColor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string foregroundColor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool showLimits;

        /// <summary>
        /// The base constructor has already set 50 by 20. Setting Width to 100 therefore raises a
        /// Width change, while Height 20 equals the stored value and raises nothing.
        /// </summary>
        public BargraphTagObject()
        {
            BackgroundColor = "#FFFFFF";
            ForegroundColor = "#90EE90";
            Height = 20;
            Width = 100;
            ShowLimits = true;
        }

        #region IBrush Members

        [DataMember]
        [Display(GroupName = "Brush")]
        public string BackgroundColor
        {
            get => backgroundColor;
            set
            {
                if (string.Equals(backgroundColor, value, System.StringComparison.Ordinal)) return;
                backgroundColor = value;
                OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string ForegroundColor
        {
            get => foregroundColor;
            set
            {
                if (string.Equals(foregroundColor, value, System.StringComparison.Ordinal)) return;
                foregroundColor = value;
                OnPropertyChanged(nameof(ForegroundColor));
            }
        }

        #endregion

        [DataMember]
        [Display(GroupName = "Misc")]
        public bool ShowLimits
        {
            get => showLimits;
            set
            {
                if (showLimits == value) return;
                showLimits = value;
                OnPropertyChanged(nameof(ShowLimits));
            }
        }

        #region Abstract TagObject Members

        /// <summary>
        /// Copies both colors and ShowLimits from another bar graph; other arguments are ignored.
        /// </summary>
        public override void UpdateData(object @object)
        {
            if (@object is BargraphTagObject item)
            {
                BackgroundColor = item.BackgroundColor;
                ForegroundColor = item.ForegroundColor;
                ShowLimits = item.ShowLimits;
            }
        }

        #endregion

        #region IClone Members

        /// <summary>
        /// The clone keeps the style settings but gets the constructor's 100 by 20 size and does
        /// not receive this object's Data.
        /// </summary>
        public object Clone()
        {
            return new BargraphTagObject
            {
                BackgroundColor = BackgroundColor,
                ForegroundColor = ForegroundColor,
                ShowLimits = ShowLimits,
            };
        }

        #endregion
    }

    #endregion

    #region TwoStateTagObject

    public partial class TwoStateTagObject : TagObject, IBrush, IClone
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string backgroundColor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string foregroundColor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string color0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string color1;

        /// <summary>
        /// The style defaults are set before the handler is attached. The constructor's own
        /// assignments therefore never reach OnStatePropertyChanged, but later changes do.
        /// </summary>
        public TwoStateTagObject()
        {
            BackgroundColor = "#777777";
            ForegroundColor = "#777777";
            Height = 30;
            Width = 30;
            Color0 = "#FF0000";
            Color1 = "#00FF00";
            PropertyChanged += OnStatePropertyChanged;
        }

        /// <summary>
        /// As in ProcessDisplay's TwoStateTagObject, the handler has no effect on behaviour.
        /// </summary>
        private void OnStatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        #region IBrush Members

        /// <summary>
        /// All colors in these classes are plain strings stored as given; nothing here parses or
        /// validates them.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Brush")]
        public string BackgroundColor
        {
            get => backgroundColor;
            set
            {
                if (string.Equals(backgroundColor, value, System.StringComparison.Ordinal)) return;
                backgroundColor = value;
                OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        /// <summary>
        /// Stored and serialized like the other colors but hidden from generated property editors.
        /// It is changed from code, through a clone or from deserialized data rather than from the
        /// editor.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public string ForegroundColor
        {
            get => foregroundColor;
            set
            {
                if (string.Equals(foregroundColor, value, System.StringComparison.Ordinal)) return;
                foregroundColor = value;
                OnPropertyChanged(nameof(ForegroundColor));
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string Color0
        {
            get => color0;
            set
            {
                if (string.Equals(color0, value, System.StringComparison.Ordinal)) return;
                color0 = value;
                OnPropertyChanged(nameof(Color0));
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string Color1
        {
            get => color1;
            set
            {
                if (string.Equals(color1, value, System.StringComparison.Ordinal)) return;
                color1 = value;
                OnPropertyChanged(nameof(Color1));
            }
        }

        #endregion

        #region IClone Members

        /// <summary>
        /// Copies all four colors. The 30 by 30 size comes from the constructor rather than from
        /// this object.
        /// </summary>
        public object Clone()
        {
            return new TwoStateTagObject
            {
                BackgroundColor = BackgroundColor,
                ForegroundColor = ForegroundColor,
                Color0 = Color0,
                Color1 = Color1,
            };
        }

        #endregion
    }

    #endregion

    #region ChartTagObject

    /// <summary>
    /// Chart over a TagList. Besides the three serialized display switches, it carries members
    /// marked IgnoreDataMember that a serializer skips: the chart object, an effective value, three
    /// commands and a design-mode flag.
    /// </summary>
    [DataContract]
    public class ChartTagObject : TagListObject, IClone
    {
        /// <summary>
        /// Backing fields for the chart's members. Only the three Show fields map to DataMember
        /// properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private object chart;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool showControlMenu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool showXAxis;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool showYAxes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double effectiveValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ICommand openSingleTrendCommand;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ICommand openGroupedTrendCommand;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ICommand openAggregatedTrendCommand;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool isDesignMode;


        /// <summary>
        /// Overrides the base default of 50 by 20 with 100 by 100. Each assignment differs from the
        /// stored value and raises its change.
        /// </summary>
        public ChartTagObject()
        {
            Height = 100;
            Width = 100;
        }


        #region Properties

        /// <summary>
        /// Typed as object so any chart instance can be held. Equals compares by reference unless
        /// that type overrides Equals.
        /// </summary>
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public object Chart
        {
            get => chart;
            set
            {
                if (Equals(chart, value)) return;
                chart = value;
                OnPropertyChanged(nameof(Chart));
            }
        }


        /// <summary>
        /// The three Show switches default to false, since the constructor leaves them unset.
        /// </summary>
        [DataMember]
        [Display(Name = "Show Control Menu", GroupName = "Layout")]
        public bool ShowControlMenu
        {
            get => showControlMenu;
            set
            {
                if (showControlMenu == value) return;
                showControlMenu = value;
                OnPropertyChanged(nameof(ShowControlMenu));
            }
        }

        [DataMember]
        [Display(Name = "Show X-Axis", GroupName = "Layout")]
        public bool ShowXAxis
        {
            get => showXAxis;
            set
            {
                if (showXAxis == value) return;
                showXAxis = value;
                OnPropertyChanged(nameof(ShowXAxis));
            }
        }

        [DataMember]
        [Display(Name = "Show Y-Axes", GroupName = "Layout")]
        public bool ShowYAxes
        {
            get => showYAxes;
            set
            {
                if (showYAxes == value) return;
                showYAxes = value;
                OnPropertyChanged(nameof(ShowYAxes));
            }
        }

        /// <summary>
        /// Not serialized and not touched by UpdateData or Clone, so its value exists only for this
        /// instance.
        /// </summary>
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public double EffectiveValue
        {
            get => effectiveValue;
            set
            {
                if (effectiveValue == value) return;
                effectiveValue = value;
                OnPropertyChanged(nameof(EffectiveValue));
            }
        }

        #endregion

        #region Base Member Overrides


        /// <summary>
        /// Copies only the three display switches. This object's tag list, chart, commands,
        /// EffectiveValue and IsDesignMode stay unchanged, and other argument types are ignored.
        /// </summary>
        public override void UpdateData(object @object)
        {
            if (@object is ChartTagObject item)
            {
                ShowControlMenu = item.ShowControlMenu;
                ShowXAxis = item.ShowXAxis;
                ShowYAxes = item.ShowYAxes;
            }
        }

        #endregion

        /// <summary>
        /// The commands are excluded from the contract and from Clone, so a cloned or deserialized
        /// chart starts with all three null.
        /// </summary>
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public ICommand OpenSingleTrendCommand
        {
            get => openSingleTrendCommand;
            set
            {
                if (Equals(openSingleTrendCommand, value)) return;
                openSingleTrendCommand = value;
                OnPropertyChanged(nameof(OpenSingleTrendCommand));
            }
        }

        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public ICommand OpenGroupedTrendCommand
        {
            get => openGroupedTrendCommand;
            set
            {
                if (Equals(openGroupedTrendCommand, value)) return;
                openGroupedTrendCommand = value;
                OnPropertyChanged(nameof(OpenGroupedTrendCommand));
            }
        }

        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public ICommand OpenAggregatedTrendCommand
        {
            get => openAggregatedTrendCommand;
            set
            {
                if (Equals(openAggregatedTrendCommand, value)) return;
                openAggregatedTrendCommand = value;
                OnPropertyChanged(nameof(OpenAggregatedTrendCommand));
            }
        }

        /// <summary>
        /// A cloned chart starts with IsDesignMode false, whatever this object's setting is.
        /// </summary>
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public bool IsDesignMode
        {
            get => isDesignMode;
            set
            {
                if (isDesignMode == value) return;
                isDesignMode = value;
                OnPropertyChanged(nameof(IsDesignMode));
            }
        }

        /// <summary>
        /// Only forwards to the empty base hook, so a changed list triggers nothing beyond the base
        /// class's handling.
        /// </summary>
        protected override void OnDataValueChanged()
        {
            base.OnDataValueChanged();
        }

        /// <summary>
        /// Copies the three display switches. The clone starts at 100 by 100 without this chart's
        /// list.
        /// </summary>
        public object Clone()
        {
            return new ChartTagObject
            {
                ShowControlMenu = ShowControlMenu,
                ShowXAxis = ShowXAxis,
                ShowYAxes = ShowYAxes,
            };
        }
    }

    #endregion
}
