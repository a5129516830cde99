/*
 * Defines display elements that can be serialized, each bound either to a single Tag or to a
 * TagList, with layout size and appearance settings shown in groups through Display attributes.
 * TagObject and TagListObject turn changes to their Data into one virtual hook,
 * OnDataValueChanged. A new Data object feeds a synthesized notification into
 * OnDataPropertyChanged, which filters on property names before calling the hook. The label,
 * bargraph and two-state classes build on TagObject, and the chart class builds on TagListObject.
 * UpdateData copies appearance settings between objects of the same type, while Clone makes a new
 * instance whose size and data come from the constructor defaults.
 */
namespace Quaveno.Service.Shared.ProcessDisplay
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Drawing;
    using System.Runtime.Serialization;

    using Ralronix.Domain.Common;

    /// <summary>
    /// Base for elements bound to one Tag. Subclasses override OnDataValueChanged to react when the
    /// tag's Value or its LEU/UEU limits change, or when a different Tag is assigned.
    /// </summary>
    [DataContract]
    public abstract class TagObject : PropertyChangedBaseObject<Tag>, ILayout
    {
        private double width;
        private double height;
        /// <summary>
        /// A null value means no tag type has been chosen.
        /// </summary>
        private Common.TagType? tagType;

        /// <summary>
        /// Builds three lines: Name, Description and EngUnits. Null strings interpolate as empty,
        /// so a tag with Name "T1", Description null and EngUnits "bar" gives "T1", an empty line,
        /// then "bar". With no Data the tooltip is "(null)".
        /// </summary>
        [IgnoreDataMember]
        public override object ToolTip
        {
            get
            {
                return this.Data != null
                    ? $"{this.Data.Name}{Environment.NewLine}{this.Data.Description}{Environment.NewLine}{this.Data.EngUnits}"
                    : "(null)";
            }
        }

        /// <summary>
        /// Only relays to the base property; the override exists to attach the serialization and
        /// Display metadata. Order = -1 places this field ahead of fields with a higher order in
        /// its group.
        /// </summary>
        [DataMember]
        [Display(Name = "Tag", GroupName = "Data", Order = -1)]
        public override Tag Data { get => base.Data; set => base.Data = value; }

        [DataMember]
        [Display(GroupName = "Layout")]
        public double Width
        {
            get
            {
                return this.width;
            }
            set
            {
                if (this.width == value) return;
                this.width = value;
                this.OnPropertyChanged("Width");
            }
        }

        [DataMember]
        [Display(GroupName = "Layout")]
        public double Height
        {
            get
            {
                return this.height;
            }
            set
            {
                if (this.height == value) return;
                this.height = value;
                this.OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// Serialized, but excluded from fields generated from the Display metadata.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Common.TagType? TagType
        {
            get
            {
                return this.tagType;
            }
            set
            {
                // Nullable == is lifted, so null against null counts as equal and raises nothing,
                // while null against any value counts as a change.
                if (this.TagType == value) return;
                this.tagType = value;
                this.OnPropertyChanged("TagType");
            }
        }

        /// <summary>
        /// Default size is 50 wide by 20 high, set through the setters so notifications fire.
        /// Derived constructors run after this one and may overwrite both values.
        /// DataContractSerializer does not run constructors, so a deserialized object holds only
        /// the values that were serialized.
        /// </summary>
        public TagObject()
        {
            this.Height = 20;
            this.Width = 50;
        }

        /// <summary>
        /// Passes a "Value" notification with the tag as sender through the normal filter. This
        /// makes OnDataValueChanged run for the value of a newly assigned tag without waiting for
        /// that value to change.
        /// </summary>
        protected override void OnDataChanged()
        {
            base.OnDataChanged();

            this.OnDataPropertyChanged(this.Data, new PropertyChangedEventArgs("Value"));
        }

        /// <summary>
        /// Only "Value", "LEU" and "UEU" reach the hook. Changing Name, LSL, LNL, UNL or USL is
        /// passed only to the base handler. The two checks are separate ifs, but a single event
        /// carries one name, so the hook runs at most once per event.
        /// </summary>
        protected override void OnDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnDataPropertyChanged(sender, e);

            if (e.PropertyName == "Value")
                this.OnDataValueChanged();

            if (e.PropertyName == "LEU" || e.PropertyName == "UEU")
                this.OnDataValueChanged();
        }

        /// <summary>
        /// Empty by default; a subclass that does not override it gets no reaction to value
        /// changes.
        /// </summary>
        protected virtual void OnDataValueChanged()
        {
        }
    }

    /// <summary>
    /// Counterpart of TagObject for elements bound to a TagList instead of a Tag. It repeats the
    /// layout properties because it does not derive from TagObject.
    /// </summary>
    [DataContract]
    public class TagListObject : PropertyChangedBaseObject<Quaveno.Service.Shared.DataAnalysis.TagList>, ILayout
    {
        private double width;
        private double height;

        [IgnoreDataMember]
        public override object ToolTip
        {
            get
            {
                // The ?? covers both a missing list and a list whose Name is null.
                return this.TagList?.Name ?? "(null)";
            }
        }

        /// <summary>
        /// Data is serialized but hidden from generated fields; editors see it through TagList
        /// instead.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public override Quaveno.Service.Shared.DataAnalysis.TagList Data { get => base.Data; set => base.Data = value; }

        /// <summary>
        /// Not serialized, so the list is written once, through Data.
        /// </summary>
        [IgnoreDataMember]
        [Display(Name = "TagList", GroupName = "Data", Order = -1)]
        public Quaveno.Service.Shared.DataAnalysis.TagList TagList
        {
            get
            {
                return this.Data;
            }
            set
            {
                // object.Equals treats two nulls as equal and otherwise uses the list's own
                // Equals, so assigning an equal list raises nothing.
                if (object.Equals(this.TagList, value)) return;
                this.Data = value;
                // ToolTip is derived from the list's Name and has no setter, so it is raised here
                // by hand alongside TagList.
                this.OnPropertyChanged(nameof(ToolTip));
                this.OnPropertyChanged(nameof(TagList));
            }
        }

        [DataMember]
        [Display(GroupName = "Layout")]
        public double Width
        {
            get
            {
                return this.width;
            }
            set
            {
                if (this.width == value) return;
                this.width = value;
                this.OnPropertyChanged("Width");
            }
        }

        [DataMember]
        [Display(GroupName = "Layout")]
        public double Height
        {
            get
            {
                return this.height;
            }
            set
            {
                if (this.height == value) return;
                this.height = value;
                this.OnPropertyChanged("Height");
            }
        }

        public TagListObject()
        {
            this.Height = 20;
            this.Width = 50;
        }

        protected override void OnDataChanged()
        {
            base.OnDataChanged();
            // Uses this object as sender and "Data" as the name so the filter below calls the hook
            // once for each new list.
            this.OnDataPropertyChanged(this, new PropertyChangedEventArgs("Data"));
        }

        protected override void OnDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnDataPropertyChanged(sender, e);

            // The sender is not checked; any event named "Data" that reaches this method runs the
            // hook.
            if (e.PropertyName == "Data")
                this.OnDataValueChanged();
        }

        protected virtual void OnDataValueChanged()
        {
        }
    }

    /// <summary>
    /// Text element bound to one Tag, with background and foreground colors, font size and an
    /// option to show engineering units.
    /// </summary>
    [DataContract]
    public class LabelTagObject : TagObject, IBrush, ILabel, IClone
    {
        private string backgroundColor;
        private string foregroundColor;
        private int fontSize;
        private bool showEngUnits;

        public LabelTagObject()
        {
            // In the eight-digit #AARRGGBB form, the leading 00 is a zero alpha, which makes the
            // default background fully transparent.
            this.BackgroundColor = "#00000000";
            this.ForegroundColor = "#000000";
            this.ShowEngUnits = true;
            this.FontSize = 10;
            // Assigned last, so any reaction to a new Data object sees the appearance values
            // already set. Value = 0 equals a new Tag's default, so this initializer raises no
            // "Value" change on the tag.
            this.Data = new Tag { Value = 0 };
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string BackgroundColor
        {
            get
            {
                return this.backgroundColor;
            }
            set
            {
                if (this.backgroundColor == value) return;
                this.backgroundColor = value;
                this.OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string ForegroundColor
        {
            get
            {
                return this.foregroundColor;
            }
            set
            {
                if (this.foregroundColor == value) return;
                this.foregroundColor = value;
                this.OnPropertyChanged(nameof(ForegroundColor));
            }
        }

        [DataMember]
        [Display(GroupName = "Text")]
        public int FontSize
        {
            get
            {
                return this.fontSize;
            }
            set
            {
                if (this.fontSize == value) return;
                this.fontSize = value;
                this.OnPropertyChanged(nameof(FontSize));
            }
        }

        [DataMember]
        [Display(GroupName = "Misc")]
        public bool ShowEngUnits
        {
            get
            {
                return this.showEngUnits;
            }
            set
            {
                if (this.showEngUnits == value) return;
                this.showEngUnits = value;
                this.OnPropertyChanged(nameof(ShowEngUnits));
            }
        }

        /// <summary>
        /// Copies only the four appearance settings. Data, Width, Height and TagType stay as they
        /// are, and an argument of any other type is ignored without error.
        /// </summary>
        public override void UpdateData(object @object)
        {
            if (@object is LabelTagObject labelObj)
            {
                this.BackgroundColor = labelObj.BackgroundColor;
                this.ForegroundColor = labelObj.ForegroundColor;
                this.FontSize = labelObj.FontSize;
                this.ShowEngUnits = labelObj.ShowEngUnits;
            }
        }

        /// <summary>
        /// The copy does not share Data. Its constructor gives it a fresh Tag with Value 0 and a
        /// size of 50 by 20, whatever this instance holds.
        /// </summary>
        public object Clone()
        {
            return new LabelTagObject
            {
                BackgroundColor = this.BackgroundColor,
                ForegroundColor = this.ForegroundColor,
                FontSize = this.FontSize,
                ShowEngUnits = this.showEngUnits,
            };
        }
    }

    /// <summary>
    /// Bar element bound to one Tag, with two colors and a ShowLimits option.
    /// </summary>
    [DataContract]
    public class BargraphTagObject : TagObject, IBrush, IClone
    {
        private string backgroundColor;
        private string foregroundColor;
        private bool showLimits;

        public BargraphTagObject()
        {
            this.BackgroundColor = "#FFFFFF";
            this.ForegroundColor = "#90EE90";
            // Height is set to 20, which equals the TagObject default, so it raises nothing. Width
            // changes from 50 to 100.
            this.Height = 20;
            this.Width = 100;
            this.ShowLimits = true;
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string BackgroundColor
        {
            get
            {
                return this.backgroundColor;
            }
            set
            {
                if (this.backgroundColor == value) return;
                this.backgroundColor = value;
                this.OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string ForegroundColor
        {
            get
            {
                return this.foregroundColor;
            }
            set
            {
                if (this.foregroundColor == value) return;
                this.foregroundColor = value;
                this.OnPropertyChanged(nameof(ForegroundColor));
            }
        }

        [DataMember]
        [Display(GroupName = "Misc")]
        public bool ShowLimits
        {
            get
            {
                return this.showLimits;
            }
            set
            {
                if (this.showLimits == value) return;
                this.showLimits = value;
                this.OnPropertyChanged(nameof(ShowLimits));
            }
        }

        /// <summary>
        /// Copies colors and ShowLimits only. Size, Data and TagType stay, and other types are
        /// ignored.
        /// </summary>
        public override void UpdateData(object @object)
        {
            if (@object is BargraphTagObject labelObj)
            {
                this.BackgroundColor = labelObj.BackgroundColor;
                this.ForegroundColor = labelObj.ForegroundColor;
                this.ShowLimits = labelObj.ShowLimits;
            }
        }

        /// <summary>
        /// Size returns to the constructor's 100 by 20, and Data is not copied.
        /// </summary>
        public object Clone()
        {
            return new BargraphTagObject
            {
                BackgroundColor = this.BackgroundColor,
                ForegroundColor = this.ForegroundColor,
                ShowLimits = this.ShowLimits
            };
        }
    }

    /// <summary>
    /// Element bound to one Tag that carries Color0 and Color1 in addition to its background and
    /// foreground colors. Its default size is 30 by 30.
    /// </summary>
    [DataContract]
    public class TwoStateTagObject : TagObject, IBrush, IClone
    {

        private string backgroundColor;
        private string foregroundColor;
        private string color0;
        private string color1;

        public TwoStateTagObject()
        {
            this.BackgroundColor = "#777777";
            this.ForegroundColor = "#777777";
            this.Height = 30;
            this.Width = 30;
            this.Color0 = "#FF0000";
            this.Color1 = "#00FF00";

            this.PropertyChanged += (o, s) =>
            {
            };
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string BackgroundColor
        {
            get
            {
                return this.backgroundColor;
            }
            set
            {
                if (this.backgroundColor == value) return;
                this.backgroundColor = value;
                this.OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        /// <summary>
        /// Serialized like the other colors, but unlike BackgroundColor it is hidden from generated
        /// fields.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public string ForegroundColor
        {
            get
            {
                return this.foregroundColor;
            }
            set
            {
                if (this.foregroundColor == value) return;
                this.foregroundColor = value;
                this.OnPropertyChanged(nameof(ForegroundColor));
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string Color0
        {
            get
            {
                return this.color0;
            }
            set
            {
                if (this.color0 == value) return;
                this.color0 = value;
                this.OnPropertyChanged(nameof(Color0));
            }
        }

        [DataMember]
        [Display(GroupName = "Brush")]
        public string Color1
        {
            get
            {
                return this.color1;
            }
            set
            {
                if (this.color1 == value) return;
                this.color1 = value;
                this.OnPropertyChanged(nameof(Color1));
            }
        }

        /// <summary>
        /// Copies the four colors only. Size comes from the constructor, and Data is not copied.
        /// </summary>
        public object Clone()
        {
            return new TwoStateTagObject
            {
                BackgroundColor = this.BackgroundColor,
                ForegroundColor = this.ForegroundColor,
                Color0 = this.Color0,
                Color1 = this.Color1
            };
        }
    }

    /// <summary>
    /// Chart element bound to a TagList. It combines serialized axis and menu flags with
    /// runtime-only state: the chart object, an effective value, three commands and a design-mode
    /// flag.
    /// </summary>
    [DataContract]
    public class ChartTagObject : TagListObject, IClone
    {
        /// <summary>
        /// Holds the chart as a plain object. It is neither serialized nor shown in generated
        /// fields, so it must be set again after deserialization.
        /// </summary>
        private object chart;
        private bool showControlMenu;
        private bool showXAxis;
        private bool showYAxes;
        private double effectiveValue;
        /// <summary>
        /// The three commands are not serialized and stay null until something assigns them.
        /// </summary>
        private System.Windows.Input.ICommand openSingleTrendCommand;
        private System.Windows.Input.ICommand openGroupedTrendCommand;
        private System.Windows.Input.ICommand openAggregatedTrendCommand;
        private bool isDesignMode;

        public ChartTagObject()
        {
            // Overrides the 50 by 20 default from TagListObject with 100 by 100.
            this.Height = 100;
            this.Width = 100;
        }

        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public object Chart
        {
            get
            {
                return this.chart;
            }
            set
            {
                // object.Equals skips the notification when the same or an equal object is
                // assigned again.
                if (object.Equals(this.chart, value)) return;
                this.chart = value;
                this.OnPropertyChanged("Chart");
            }
        }

        [DataMember]
        [Display(Name = "Show Control Menu", GroupName = "Layout")]
        public bool ShowControlMenu
        {
            get
            {
                return this.showControlMenu;
            }
            set
            {
                if (this.showControlMenu == value) return;
                this.showControlMenu = value;
                this.OnPropertyChanged(nameof(ShowControlMenu));
            }
        }

        [DataMember]
        [Display(Name = "Show X-Axis", GroupName = "Layout")]
        public bool ShowXAxis
        {
            get
            {
                return this.showXAxis;
            }
            set
            {
                if (this.showXAxis == value) return;
                this.showXAxis = value;
                this.OnPropertyChanged(nameof(ShowXAxis));
            }
        }

        [DataMember]
        [Display(Name = "Show Y-Axes", GroupName = "Layout")]
        public bool ShowYAxes
        {
            get
            {
                return this.showYAxes;
            }
            set
            {
                if (this.showYAxes == value) return;
                this.showYAxes = value;
                this.OnPropertyChanged(nameof(ShowYAxes));
            }
        }

        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public double EffectiveValue
        {
            get
            {
                return this.effectiveValue;
            }
            set
            {
                if (this.effectiveValue == value) return;
                this.effectiveValue = value;
                this.OnPropertyChanged(nameof(EffectiveValue));
            }
        }

        /// <summary>
        /// Copies the three display flags only. TagList, size, commands, Chart and IsDesignMode are
        /// left unchanged, and other types are ignored.
        /// </summary>
        public override void UpdateData(object @object)
        {
            if (@object is ChartTagObject chartObject)
            {
                this.ShowControlMenu = chartObject.ShowControlMenu;
                this.ShowXAxis = chartObject.ShowXAxis;
                this.ShowYAxes = chartObject.ShowYAxes;
            }
        }

        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public System.Windows.Input.ICommand OpenSingleTrendCommand
        {
            get
            {
                return this.openSingleTrendCommand;
            }
            set
            {
                if (object.Equals(this.openSingleTrendCommand, value)) return;
                this.openSingleTrendCommand = value;
                this.OnPropertyChanged(nameof(OpenSingleTrendCommand));
            }
        }

        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public System.Windows.Input.ICommand OpenGroupedTrendCommand
        {
            get
            {
                return this.openGroupedTrendCommand;
            }
            set
            {
                if (object.Equals(this.openGroupedTrendCommand, value)) return;
                this.openGroupedTrendCommand = value;
                this.OnPropertyChanged(nameof(OpenGroupedTrendCommand));
            }
        }

        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public System.Windows.Input.ICommand OpenAggregatedTrendCommand
        {
            get
            {
                return this.openAggregatedTrendCommand;
            }
            set
            {
                if (object.Equals(this.openAggregatedTrendCommand, value)) return;
                this.openAggregatedTrendCommand = value;
                this.OnPropertyChanged(nameof(OpenAggregatedTrendCommand));
            }
        }

        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public bool IsDesignMode
        {
            get
            {
                return this.isDesignMode;
            }
            set
            {
                if (this.isDesignMode == value) return;
                this.isDesignMode = value;
                this.OnPropertyChanged(nameof(IsDesignMode));
            }
        }

        protected override void OnDataValueChanged()
        {
            base.OnDataValueChanged();
        }

        /// <summary>
        /// The copy gets the three flags and the 100 by 100 size from the constructor. Its TagList,
        /// Chart, commands, EffectiveValue and IsDesignMode keep their defaults.
        /// </summary>
        public object Clone()
        {
            return new ChartTagObject
            {
                ShowControlMenu = this.ShowControlMenu,
                ShowXAxis = this.ShowXAxis,
                ShowYAxes = this.ShowYAxes
            };
        }
    }
}
