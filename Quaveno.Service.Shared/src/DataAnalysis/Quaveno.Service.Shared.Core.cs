/*
 * A data-contract model for a computed trend series. The series is defined by an expression string
 * with parameters and functions, and it carries display settings such as color, line style, axis
 * range, time shift and trend grouping, plus notes and discrete-value mappings. Every property
 * setter compares the old and new values and calls OnPropertyChanged only when they differ, so a
 * bound view is notified once per real change. Members marked IgnoreDataMember hold runtime-only
 * state such as data points, highlighting, commands and the tracking step. Clone makes a shallow
 * copy that gets its own parameter objects, and the note methods edit the Notes list in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Configuration.DiscreteValues;
using TagDiscreteValue = Quaveno.Service.Shared.Configuration.DiscreteValues.TagDiscreteValue;
using Quaveno.Service.Shared.Historian;
using Ralronix.Domain.Common;
using System.Runtime.Serialization;
using System.Windows.Input;

namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// With a data-contract serializer, only the members marked DataMember are written and read.
    /// Every IgnoreDataMember property below comes back at its field default after a round trip.
    /// </summary>
    [DataContract]
    public class TagExpression : DataValidatingModel, ITagListItem, ITagListItem<DateTime>, ITagListItemBase, ITagListItemInfoBase, INotifyPropertyChanged, ITagInfo
    {
        /// <summary>
        /// Each backing field is meant to change only through its property setter. Writing a field
        /// directly updates the value silently, because no OnPropertyChanged call is made.
        /// </summary>
        private int ID_Prop;
        private string EngUnits_Prop;
        private uint Color_Prop;
        private int LineStyle_Prop;
        private int StrokeThickness_Prop;
        private double? MinValue_Prop;
        private double? MaxValue_Prop;
        private TimeSpan TimeShift_Prop;
        private bool IsVerticalAxisVisible_Prop;
        private bool IsGraphicSeriesVisible_Prop;
        private InterpolationMethod InterpolationMethod_Prop;
        private double Rating_Prop;
        private short LineSeriesType_Prop;
        private bool IsSmoothed_Prop;
        private AggregateFunction AggregateFunction_Prop;
        private byte Order_Prop;
        private int TagListID_Prop;
        private string Name_Prop;
        private string Description_Prop;
        private int TimeShiftValue_Prop;
        private bool Enabled_Prop;
        private short TrendGroup_Prop;
        private short TrendGroupOrder_Prop;
        private bool HasTracking_Prop;
        /// <summary>
        /// This initializer runs only when the object is constructed in code. A data-contract
        /// deserializer that skips constructors leaves the field false unless the stream supplies a
        /// value.
        /// </summary>
        private bool CanChangeAxisVisibility_Prop = true;
        private int? TrackingReferenceStep_Prop;
        private bool IsHighlighted_Prop;
        private IEnumerable<Xy<DateTime, double>> DataPoints_Prop;
        private ICommand ExpandCommand_Prop;
        private ICommand CollapseCommand_Prop;
        private ICommand ChangeValueCommand_Prop;
        private ICommand CopySelectedItemsCommand_Prop;
        private string Expression_Prop;
        private IList<TagExpressionParameter> Parameters_Prop;
        private IList<TagExpressionFunction> Functions_Prop;
        private int TagID_Prop;
        private IDictionary<string, TagDiscreteValue> TagDiscreteValues_Prop;
        /// <summary>
        /// Notes, DiscreteValues and ValueStringPoints start as empty lists, so AddNote works on a
        /// freshly constructed instance. Parameters, Functions and TagDiscreteValues start as null
        /// instead.
        /// </summary>
        private bool isAverage = false;
        private IList<TagListNote> notes = new List<TagListNote>();
        private IList<AbstractDiscreteValue> discreteValues = new List<AbstractDiscreteValue>();
        private IList<ValueStringPoint> valueStringPoints = new List<ValueStringPoint>();

        /// <summary>
        /// The Order values fix the element sequence in the serialized form. Renumbering a member
        /// changes the contract that existing streams were written against.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get { return ID_Prop; }
            set
            {
                if (ID_Prop != value)
                {
                    ID_Prop = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        [DataMember(Order = 2)]
        public string EngUnits
        {
            get { return EngUnits_Prop; }
            set
            {
                if (EngUnits_Prop != value)
                {
                    EngUnits_Prop = value;
                    OnPropertyChanged("EngUnits");
                }
            }
        }

        [DataMember(Order = 3)]
        public uint Color
        {
            get { return Color_Prop; }
            set
            {
                if (Color_Prop != value)
                {
                    Color_Prop = value;
                    OnPropertyChanged("Color");
                }
            }
        }

        [DataMember(Order = 4)]
        public int LineStyle
        {
            get { return LineStyle_Prop; }
            set
            {
                if (LineStyle_Prop != value)
                {
                    LineStyle_Prop = value;
                    OnPropertyChanged("LineStyle");
                }
            }
        }

        [DataMember(Order = 5)]
        public int StrokeThickness
        {
            get { return StrokeThickness_Prop; }
            set
            {
                if (StrokeThickness_Prop != value)
                {
                    StrokeThickness_Prop = value;
                    OnPropertyChanged("StrokeThickness");
                }
            }
        }

        [DataMember(Order = 6)]
        public double? MinValue
        {
            get { return MinValue_Prop; }
            set
            {
                // Nullable.Equals treats two nulls as equal and null against a number as unequal.
                // Clearing an already-null MinValue therefore raises nothing, while going from 5.0
                // to null raises one notification.
                if (!Nullable.Equals(MinValue_Prop, value))
                {
                    MinValue_Prop = value;
                    OnPropertyChanged("MinValue");
                }
            }
        }

        [DataMember(Order = 7)]
        public double? MaxValue
        {
            get { return MaxValue_Prop; }
            set
            {
                if (!Nullable.Equals(MaxValue_Prop, value))
                {
                    MaxValue_Prop = value;
                    OnPropertyChanged("MaxValue");
                }
            }
        }

        [DataMember(Order = 8)]
        public TimeSpan TimeShift
        {
            get { return TimeShift_Prop; }
            set
            {
                if (TimeShift_Prop != value)
                {
                    TimeShift_Prop = value;
                    OnPropertyChanged("TimeShift");
                }
            }
        }

        [DataMember(Order = 9)]
        public bool IsVerticalAxisVisible
        {
            get { return IsVerticalAxisVisible_Prop; }
            set
            {
                if (IsVerticalAxisVisible_Prop != value)
                {
                    IsVerticalAxisVisible_Prop = value;
                    OnPropertyChanged("IsVerticalAxisVisible");
                }
            }
        }

        [DataMember(Order = 10)]
        public bool IsGraphicSeriesVisible
        {
            get { return IsGraphicSeriesVisible_Prop; }
            set
            {
                if (IsGraphicSeriesVisible_Prop != value)
                {
                    IsGraphicSeriesVisible_Prop = value;
                    // IsLineSeriesVisible has no field of its own and reads this value, so it is
                    // announced here as well. That way a binding on either name refreshes.
                    OnPropertyChanged("IsLineSeriesVisible");
                    OnPropertyChanged("IsGraphicSeriesVisible");
                }
            }
        }

        [DataMember(Order = 11)]
        public InterpolationMethod InterpolationMethod
        {
            get { return InterpolationMethod_Prop; }
            set
            {
                if (InterpolationMethod_Prop != value)
                {
                    InterpolationMethod_Prop = value;
                    OnPropertyChanged("InterpolationMethod");
                }
            }
        }

        [DataMember(Order = 12)]
        public double Rating
        {
            get { return Rating_Prop; }
            set
            {
                if (Rating_Prop != value)
                {
                    Rating_Prop = value;
                    OnPropertyChanged("Rating");
                }
            }
        }

        [DataMember(Order = 13)]
        public short LineSeriesType
        {
            get { return LineSeriesType_Prop; }
            set
            {
                if (LineSeriesType_Prop != value)
                {
                    LineSeriesType_Prop = value;
                    OnPropertyChanged("LineSeriesType");
                }
            }
        }

        [DataMember(Order = 14)]
        public bool IsSmoothed
        {
            get { return IsSmoothed_Prop; }
            set
            {
                if (IsSmoothed_Prop != value)
                {
                    IsSmoothed_Prop = value;
                    OnPropertyChanged("IsSmoothed");
                }
            }
        }

        [DataMember(Order = 15)]
        public AggregateFunction AggregateFunction
        {
            get { return AggregateFunction_Prop; }
            set
            {
                if (AggregateFunction_Prop != value)
                {
                    AggregateFunction_Prop = value;
                    OnPropertyChanged("AggregateFunction");
                }
            }
        }

        [DataMember(Order = 16)]
        public byte Order
        {
            get { return Order_Prop; }
            set
            {
                if (Order_Prop != value)
                {
                    Order_Prop = value;
                    OnPropertyChanged("Order");
                }
            }
        }

        [DataMember(Order = 17)]
        public int TagListID
        {
            get { return TagListID_Prop; }
            set
            {
                if (TagListID_Prop != value)
                {
                    TagListID_Prop = value;
                    OnPropertyChanged("TagListID");
                }
            }
        }

        [DataMember(Order = 18)]
        public string Name
        {
            get { return Name_Prop; }
            set
            {
                if (Name_Prop != value)
                {
                    Name_Prop = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        [DataMember(Order = 19)]
        public string Description
        {
            get { return Description_Prop; }
            set
            {
                if (Description_Prop != value)
                {
                    Description_Prop = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        [DataMember(Order = 21)]
        public int TimeShiftValue
        {
            get { return TimeShiftValue_Prop; }
            set
            {
                if (TimeShiftValue_Prop != value)
                {
                    TimeShiftValue_Prop = value;
                    OnPropertyChanged("TimeShiftValue");
                }
            }
        }

        [DataMember(Order = 22)]
        public bool Enabled
        {
            get { return Enabled_Prop; }
            set
            {
                if (Enabled_Prop != value)
                {
                    Enabled_Prop = value;
                    OnPropertyChanged("Enabled");
                }
            }
        }

        /// <summary>
        /// This is an alias of IsGraphicSeriesVisible and is not serialized itself. Its state
        /// survives serialization only through IsGraphicSeriesVisible.
        /// </summary>
        [IgnoreDataMember]
        public bool IsLineSeriesVisible
        {
            get { return IsGraphicSeriesVisible; }
            set
            {
                // Assigning through IsGraphicSeriesVisible already raises IsLineSeriesVisible and
                // IsGraphicSeriesVisible. The call after it raises IsLineSeriesVisible again, so
                // its listeners receive two notifications per change.
                if (IsLineSeriesVisible != value)
                {
                    IsGraphicSeriesVisible = value;
                    OnPropertyChanged("IsLineSeriesVisible");
                }
            }
        }

        [DataMember(Order = 24)]
        public short TrendGroup
        {
            get { return TrendGroup_Prop; }
            set
            {
                if (TrendGroup_Prop != value)
                {
                    TrendGroup_Prop = value;
                    OnPropertyChanged("TrendGroup");
                }
            }
        }

        [DataMember(Order = 25)]
        public short TrendGroupOrder
        {
            get { return TrendGroupOrder_Prop; }
            set
            {
                if (TrendGroupOrder_Prop != value)
                {
                    TrendGroupOrder_Prop = value;
                    OnPropertyChanged("TrendGroupOrder");
                }
            }
        }

        [DataMember(Order = 26)]
        public bool HasTracking
        {
            get { return HasTracking_Prop; }
            set
            {
                if (HasTracking_Prop != value)
                {
                    HasTracking_Prop = value;
                    OnPropertyChanged("HasTracking");
                }
            }
        }

        [DataMember(Order = 27)]
        public bool CanChangeAxisVisibility
        {
            get { return CanChangeAxisVisibility_Prop; }
            set
            {
                if (CanChangeAxisVisibility_Prop != value)
                {
                    CanChangeAxisVisibility_Prop = value;
                    OnPropertyChanged("CanChangeAxisVisibility");
                }
            }
        }

        [IgnoreDataMember]
        public int? TrackingReferenceStep
        {
            get { return TrackingReferenceStep_Prop; }
            set
            {
                // The lifted != on int? treats null and null as equal and null against 3 as
                // unequal, mirroring the Nullable.Equals checks above.
                if (TrackingReferenceStep_Prop != value)
                {
                    TrackingReferenceStep_Prop = value;
                    OnPropertyChanged("TrackingReferenceStep");
                }
            }
        }

        [IgnoreDataMember]
        public bool IsHighlighted
        {
            get { return IsHighlighted_Prop; }
            set
            {
                if (IsHighlighted_Prop != value)
                {
                    IsHighlighted_Prop = value;
                    OnPropertyChanged("IsHighlighted");
                }
            }
        }

        [IgnoreDataMember]
        public IEnumerable<Xy<DateTime, double>> DataPoints
        {
            get { return DataPoints_Prop; }
            set
            {
                // The static object.Equals returns true when both sides are null, and otherwise
                // calls the left side's Equals. Unless the sequence type overrides Equals, this is
                // reference identity. A new sequence holding the same points still raises
                // DataPoints, while mutating the current instance raises nothing.
                if (!Equals(DataPoints, value))
                {
                    DataPoints_Prop = value;
                    OnPropertyChanged("DataPoints");
                }
            }
        }

        /// <summary>
        /// The value is constant and read-only, so there is nothing to notify or serialize.
        /// </summary>
        [IgnoreDataMember]
        public bool IsTagInfo { get { return false; } }

        /// <summary>
        /// IsAverage is not serialized, so a deserialized instance always reports false.
        /// MemberwiseClone in Clone copies the current value.
        /// </summary>
        [IgnoreDataMember]
        public bool IsAverage
        {
            get
            {
                return isAverage;
            }
            set
            {
                if (isAverage != value)
                {
                    isAverage = value;
                    OnPropertyChanged("IsAverage");
                }

            }
        }

        /// <summary>
        /// The commands are runtime-only and are not serialized. Clone shares the same command
        /// instances between the original and the copy.
        /// </summary>
        [IgnoreDataMember]
        public ICommand ExpandCommand
        {
            get { return ExpandCommand_Prop; }
            set
            {
                if (!Equals(ExpandCommand, value))
                {
                    ExpandCommand_Prop = value;
                    OnPropertyChanged("ExpandCommand");
                }
            }
        }

        [IgnoreDataMember]
        public ICommand CollapseCommand
        {
            get { return CollapseCommand_Prop; }
            set
            {
                if (!Equals(CollapseCommand, value))
                {
                    CollapseCommand_Prop = value;
                    OnPropertyChanged("CollapseCommand");
                }
            }
        }

        [IgnoreDataMember]
        public ICommand ChangeValueCommand
        {
            get { return ChangeValueCommand_Prop; }
            set
            {
                if (!Equals(ChangeValueCommand, value))
                {
                    ChangeValueCommand_Prop = value;
                    OnPropertyChanged("ChangeValueCommand");
                }
            }
        }

        [IgnoreDataMember]
        public ICommand CopySelectedItemsCommand
        {
            get { return CopySelectedItemsCommand_Prop; }
            set
            {
                if (!Equals(CopySelectedItemsCommand, value))
                {
                    CopySelectedItemsCommand_Prop = value;
                    OnPropertyChanged("CopySelectedItemsCommand");
                }
            }
        }

        [DataMember(Order = 51)]
        public string Expression
        {
            get
            {
                return Expression_Prop;
            }
            set
            {
                if (Expression_Prop != value)
                {
                    Expression_Prop = value;
                    OnPropertyChanged("Expression");
                }
            }
        }

        /// <summary>
        /// A new list assigned here raises Parameters. Adding to or removing from the existing list
        /// raises nothing from this class.
        /// </summary>
        [DataMember(Order = 52)]
        public IList<TagExpressionParameter> Parameters
        {
            get
            {
                return Parameters_Prop;
            }
            set
            {
                if (!Equals(Parameters, value))
                {
                    Parameters_Prop = value;
                    OnPropertyChanged("Parameters");
                }
            }
        }

        [DataMember(Order = 53)]
        public IList<TagExpressionFunction> Functions
        {
            get
            {
                return Functions_Prop;
            }
            set
            {
                if (!Equals(Functions, value))
                {
                    Functions_Prop = value;
                    OnPropertyChanged("Functions");
                }
            }
        }

        [DataMember(Order = 54)]
        public IList<TagListNote> Notes
        {
            get { return notes; }
            set
            {
                // Only replacing the whole list raises Notes. AddNote relies on this by assigning
                // a sorted copy, whereas DeleteNote and UpdateNote edit the current list and raise
                // nothing.
                if (!Equals(Notes, value))
                {
                    notes = value;
                    OnPropertyChanged("Notes");
                }
            }
        }

        [DataMember(Order = 55)]
        public int TagID
        {
            get
            {
                return TagID_Prop;
            }
            set
            {
                if (TagID_Prop != value)
                {
                    TagID_Prop = value;
                    OnPropertyChanged("TagID");
                }
            }
        }
        /// <summary>
        /// The list starts empty. As with Notes, only assigning a different list object raises
        /// DiscreteValues.
        /// </summary>
        [DataMember(Order = 56)]
        public IList<AbstractDiscreteValue> DiscreteValues
        {
            get { return discreteValues; }
            set
            {
                if (!Equals(DiscreteValues, value))
                {
                    discreteValues = value;
                    OnPropertyChanged("DiscreteValues");
                }
            }
        }

        [DataMember(Order = 57)]
        public IList<ValueStringPoint> ValueStringPoints
        {
            get { return valueStringPoints; }
            set
            {
                if (!Equals(ValueStringPoints, value))
                {
                    valueStringPoints = value;
                    OnPropertyChanged("ValueStringPoints");
                }
            }
        }

        /// <summary>
        /// Unlike DiscreteValues, this dictionary is null until it is assigned or deserialized, so
        /// a caller must check for null before indexing it.
        /// </summary>
        [DataMember(Order = 58)]
        public IDictionary<string, TagDiscreteValue> TagDiscreteValues
        {
            get { return TagDiscreteValues_Prop; }
            set
            {
                if (!Equals(TagDiscreteValues, value))
                {
                    TagDiscreteValues_Prop = value;
                    OnPropertyChanged("TagDiscreteValues");
                }
            }
        }

        public TagExpression Clone()
        {
            // The memberwise copy shares every reference-typed field with the original, including
            // Notes, Functions, DiscreteValues, ValueStringPoints, TagDiscreteValues and
            // DataPoints. Parameters is the only member replaced with copies. For example, AddNote
            // on the clone adds the note to the list it still shares with the original, before the
            // clone's reference is swapped for a sorted copy.
            var cloned = (TagExpression)MemberwiseClone();
            // A null Parameters, which is its default until it is assigned or deserialized, stays
            // null on the clone. The result is an array, so Add or Remove on the clone's Parameters
            // throws NotSupportedException.
            cloned.Parameters = Parameters == null ? null : Parameters.Select(o => o.Clone()).ToArray();
            // The Parameters assignment above goes through the setter. Since the new array is a
            // different instance, OnPropertyChanged("Parameters") runs on the clone before it is
            // returned.
            return cloned;
        }

        /// <summary>
        /// This explicit implementation sends interface callers through the same Clone, so they
        /// also get separate parameter objects. The public overload keeps the TagExpression return
        /// type for direct callers.
        /// </summary>
        ITagListItem ITagListItem.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// This returns false whatever the object's state. AddNote does not consult it and adds
        /// notes regardless.
        /// </summary>
        public bool CanAddNotes()
        {
            return false;
        }

        public void AddNote(TagListNote note)
        {
            // This appends to whatever list Notes holds. It throws if Notes has been set to null
            // or to a read-only or fixed-size collection such as an array.
            Notes.Add(note);
            // The list is rebuilt as a new List sorted by X, and because the instance changes the
            // setter raises Notes. OrderBy is stable, so notes with equal X keep their insertion
            // order. For example, notes at X 1 and 5 plus a new note at X 3 give 1, 3, 5.
            Notes = Notes.OrderBy(n => n.X).ToList();

        }

        public void DeleteNote(int noteId)
        {
            // First throws InvalidOperationException when no note has this id. If several notes
            // share the id, only the first match is removed.
            TagListNote noteToDelete = Notes.First(n => n.Id == noteId);
            // The removal edits the list in place. The list keeps its order, and no Notes
            // notification is raised.
            Notes.Remove(noteToDelete);
        }

        public void UpdateNote(int noteId, string description)
        {
            // First throws InvalidOperationException when the id is absent, and it picks the first
            // match when ids repeat.
            TagListNote noteToUpdate = Notes.First(n => n.Id == noteId);
            // The description is changed on the shared note object. Any notification would have to
            // come from TagListNote, because nothing here calls OnPropertyChanged.
            noteToUpdate.Description = description;
        }
    }
}
