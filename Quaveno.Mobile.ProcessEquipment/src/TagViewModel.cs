/*
 * Wraps an ITag as a bindable view model and draws it as a one-bar OxyPlot gauge. The constructor
 * copies the tag's identity, limits, unit and value, then calls UpdateModel, which builds a new
 * PlotModel in horizontal or vertical layout and publishes it through Model. The build methods
 * keep the value rectangle, limit lines and value axis in private properties. The Value and Title
 * setters then edit the live model and request a redraw on the UI thread instead of rebuilding it.
 * Horizontal lazily supplies a horizontal counterpart and reuses this instance when it is already
 * horizontal.
 */
using Quaveno.Service.Shared.ProcessEquipment;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.ProcessEquipment
{
    public class TagViewModel : TagViewModelBase
    {
        /// <summary>
        /// Shared placeholder built from a default Tag in horizontal layout; one instance serves
        /// every caller, so any change made to it is seen by all of them.
        /// </summary>
        public static TagViewModel Empty { get; }  = new TagViewModel(new Tag(), true);

        /// <summary>
        /// Writes _value and _title directly instead of through their setters, because those
        /// setters touch ValueLevelAnnotation and Model, which stay null until UpdateModel runs at
        /// the end; every field the builders read (limits, Value, Title, Unit) must be set before
        /// that call.
        /// </summary>
        public TagViewModel(ITag tag, bool isHorizontal = true)
        {
            Tag = tag;
            _isHorizontal = isHorizontal;
            ID = tag.ID;
            Name = tag.Name;
            Description = tag.Description;
            _title = tag.Title;
            LEL = tag.LEL;
            UEL = tag.UEL;
            LNL = tag.LNL;
            UNL = tag.UNL;
            LSL = tag.LSL;
            USL = tag.USL;
            Unit = tag.Unit;
            _value = tag.Value;
            DataType = tag.DataType;
            ExtendedTagName = tag.ExtendedTagName;
            UpdateModel(isHorizontal);
        }
        
        private TagViewModel _horizontal;
        /// <summary>
        /// Raises change notifications for both this property and Horizontal, since Horizontal's
        /// getter reads through it; assigning an equal value does nothing.
        /// </summary>
        public TagViewModel horizontal
        {
            get => _horizontal;
            set
            {
                if (Equals(_horizontal, value)) return;
                _horizontal = value;
                OnPropertyChanged(nameof(Horizontal));
                OnPropertyChanged(nameof(horizontal));
            }
        }
	
        /// <summary>
        /// Caches on first read: an instance already in horizontal layout returns itself, otherwise
        /// one new view model is built over the same Tag with the constructor's default horizontal
        /// layout, taking its values from the Tag at that moment rather than from this instance's
        /// fields.
        /// </summary>
        public TagViewModel Horizontal =>
            horizontal ?? (horizontal = _isHorizontal ? this : new TagViewModel(Tag));

        private double _value;
        public override double Value
        {
            get => _value;
            // The bar's far edge follows the value along X in horizontal layout and along Y in
            // vertical layout, starting from LEL; e.g. with LEL 0, UEL 100 and a new value 42 in
            // horizontal layout, the rectangle spans 0..42 and fills 42% of the width. The tooltip
            // is refreshed in both layouts.
            set => value.AssignAndRaise(ref _value, v =>
            {
                if (_isHorizontal) {
                    ValueLevelAnnotation.MaximumX = _value;
                } else {
                    ValueLevelAnnotation.MaximumY = _value;
                }
                ValueLevelAnnotation.ToolTip = $"{Value} {Unit}";
                InvalidatePlotModel();
            });
        }

        private string _title;
	
        public override string Title
        {
            get => _title;
            // Only the plot title changes here; the hidden 0..1 axis keeps the title it was built
            // with until UpdateModel builds a new model.
            set => value.AssignAndRaise(ref _title, v =>
            {
                Model.Title = _title;
                InvalidatePlotModel();
            });
        }

        /// <summary>
        /// Points into the annotations of the current Model and is replaced on each rebuild; the
        /// Value setter edits it in place.
        /// </summary>
        private RectangleAnnotation ValueLevelAnnotation
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as TextualAnnotation so each can hold the LineAnnotation the builders create for a
        /// limit.
        /// </summary>
        private TextualAnnotation UNLAnnotation
        {
            get;
            set;
        }
        private TextualAnnotation LSLAnnotation
        {
            get;
            set;
        }
        private TextualAnnotation USLAnnotation
        {
            get;
            set;
        }

        private TextualAnnotation LNLAnnotation
        {
            get;
            set;
        }

        /// <summary>
        /// The value axis mapping LEL..UEL, placed at the bottom in horizontal layout and on the
        /// left in vertical layout, so the bar and all limit lines share one scale.
        /// </summary>
        private Axis LEL2UELAxis
        {
            get;
            set;
        }

        public ITag Tag { get; }

        private PlotModel model;

        /// <summary>
        /// Replacing the model raises PropertyChanged so a bound plot view switches to the new
        /// instance; assigning the same instance is ignored.
        /// </summary>
        public PlotModel Model
        {
            get => model;
            set
            {
                if (Equals(model, value)) return;
                model = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Posts the redraw through the platform's RunOnUiThread helper; both callers pass nothing,
        /// so updateData stays false and only rendering is refreshed, which fits because they
        /// change only annotations and the title.
        /// </summary>
        private void InvalidatePlotModel(bool updateData = false)
        {
            Ralronix.Domain.Common.Platform.RunOnUiThread(() => Model.InvalidatePlot(updateData));
        }
	
        private bool _isHorizontal;
        /// <summary>
        /// A null argument keeps the current layout, so UpdateModel() rebuilds in place, while a
        /// value switches layout first. The new PlotModel is filled completely before it is
        /// assigned to Model, so bound views never see a half-built model. The annotation
        /// properties then refer to the new model.
        /// </summary>
        public void UpdateModel(bool? isHorizontal = null)
        {
            if (isHorizontal != null)
            {
                _isHorizontal = isHorizontal.Value;
            }
            var tmpModel =
                new PlotModel
                {
                    PlotMargins = new OxyThickness(0, 0, 0, 0),
                    Padding = new OxyThickness(8),
                    IsLegendVisible = false,
                    PlotAreaBorderThickness = new OxyThickness(0, 0, 0, 0),
                    Title = Title,
                    TitleFontSize = 9
                };
            if (_isHorizontal)
            {
                BuildHorizontalBarPlotModel(tmpModel);
            }

            else
            {
                BuildVerticalBarPlotModel(tmpModel);
            }

            Model = tmpModel;
        }

        /// <summary>
        /// A hidden fixed 0..1 axis on the left and a hidden LEL..UEL axis at the bottom, both
        /// locked against pan and zoom, turn the plot into a fixed gauge. The green rectangle runs
        /// from LEL to Value and sets no Y bounds. Gold 3 px vertical lines mark LNL and UNL, and
        /// red 1 px lines mark LSL and USL.
        /// </summary>
        private void BuildHorizontalBarPlotModel(PlotModel model)
        {
            model.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Minimum = 0,
                Maximum = 1,
                Title = Title,
                IsAxisVisible = false,
                IsPanEnabled = false,
                IsZoomEnabled = false
            });

            LEL2UELAxis = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Minimum = LEL,
                Maximum = UEL,
                IsAxisVisible = false,
                IsPanEnabled = false,
                IsZoomEnabled = false
            };

            model.Axes.Add(LEL2UELAxis);

            ValueLevelAnnotation = new RectangleAnnotation
            {
                Fill = OxyColors.LightGreen,
                MinimumX = LEL,
                MaximumX = Value,
                ToolTip = $"{Value} {Unit}"
            };

            model.Annotations.Add(ValueLevelAnnotation);
            LNLAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.Vertical,
                X = LNL,
                Color = OxyColors.Gold,
                StrokeThickness = 3.0,
                LineStyle = LineStyle.Solid
            };

            model.Annotations.Add(LNLAnnotation);
            UNLAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.Vertical,
                X = UNL,
                Color = OxyColors.Gold,
                StrokeThickness = 3.0,
                LineStyle = LineStyle.Solid
            };

            model.Annotations.Add(UNLAnnotation);
            LSLAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.Vertical,
                X = LSL,
                Color = OxyColors.Red,
                StrokeThickness = 1.0,
                LineStyle = LineStyle.Solid
            };

            model.Annotations.Add(LSLAnnotation);
            USLAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.Vertical,
                X = USL,
                Color = OxyColors.Red,
                StrokeThickness = 1.0,
                LineStyle = LineStyle.Solid
            };

            model.Annotations.Add(USLAnnotation);
        }

        /// <summary>
        /// Mirrors the horizontal layout: the 0..1 axis sits on top, LEL..UEL is on the left, the
        /// rectangle grows along Y, and the limit lines are horizontal. Here the red LSL and USL
        /// lines are 3 px, and the rectangle has no tooltip until Value is set.
        /// </summary>
        private void BuildVerticalBarPlotModel(PlotModel model)
        {
            model.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Top,
                Minimum = 0,
                Maximum = 1,
                Title = Title,
                IsAxisVisible = false,
                IsPanEnabled = false,
                IsZoomEnabled = false
            });

            LEL2UELAxis = new LinearAxis
            {
                Position = AxisPosition.Left,
                Minimum = LEL,
                Maximum = UEL,
                IsAxisVisible = false,
                IsPanEnabled = false,
                IsZoomEnabled = false
            };

            model.Axes.Add(LEL2UELAxis);

            ValueLevelAnnotation = new RectangleAnnotation
            {
                Fill = OxyColors.LightGreen,
                MinimumY = LEL,
                MaximumY = Value,
            };

            model.Annotations.Add(ValueLevelAnnotation);
            LNLAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.Horizontal,
                Y = LNL,
                Color = OxyColors.Gold,
                StrokeThickness = 3.0,
                LineStyle = LineStyle.Solid
            };

            model.Annotations.Add(LNLAnnotation);
            UNLAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.Horizontal,
                Y = UNL,
                Color = OxyColors.Gold,
                StrokeThickness = 3.0,
                LineStyle = LineStyle.Solid
            };

            model.Annotations.Add(UNLAnnotation);
            LSLAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.Horizontal,
                Y = LSL,
                Color = OxyColors.Red,
                StrokeThickness = 3.0,
                LineStyle = LineStyle.Solid
            };

            model.Annotations.Add(LSLAnnotation);
            USLAnnotation = new LineAnnotation
            {
                Type = LineAnnotationType.Horizontal,
                Y = USL,
                Color = OxyColors.Red,
                StrokeThickness = 3.0,
                LineStyle = LineStyle.Solid
            };

            model.Annotations.Add(USLAnnotation);
        }
    }
}
