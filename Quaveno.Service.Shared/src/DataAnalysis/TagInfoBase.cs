/*
 * Holds one tag's entry in a tag list as a data contract: trend display settings (color, line
 * style, axis range, time shift, smoothing, aggregation), specification and normal limits,
 * discrete-value mappings and notes placed along the X axis. Members marked DataMember are
 * serialized in their explicit Order, while UI-only state such as highlighting, commands and
 * loaded data points is marked IgnoreDataMember. DataType is a typed view over the serialized
 * IdDataType integer. Added notes are kept sorted by X, and ToTagListItemInfoDTO flattens a list
 * of TagInfo into transfer objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quaveno.Service.Shared.Common;
using System.ComponentModel;
using Quaveno.Service.Shared.Core;
using Quaveno.Service.Shared.Historian;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Configuration.DiscreteValues;
using TagDiscreteValue = Quaveno.Service.Shared.Configuration.DiscreteValues.TagDiscreteValue;
using Newtonsoft.Json;
using System.Windows.Input;
using System.Runtime.Serialization;


namespace Quaveno.Service.Shared.DataAnalysis
{
    [DataContract]
    public class TagInfoBase<TDataPointX>: ITagListItem<TDataPointX>, ITagListItemBase, ITagListItemInfoBase, INotifyPropertyChanged, ITagInfo, ITagLimit
        where TDataPointX : IComparable
    {
        [DataMember(Order = 1)]
        public int ID { get; set; }
        [DataMember(Order = 2)]
        public string EngUnits { get; set; }
        [DataMember(Order = 3)]
        public uint Color { get; set; }
        [DataMember(Order = 4)]
        public int LineStyle { get; set; }
        [DataMember(Order = 5)]
        public int StrokeThickness { get; set; }
        [DataMember(Order = 6)]
        public double? MinValue { get; set; }
        [DataMember(Order = 7)]
        public double? MaxValue { get; set; }
        [DataMember(Order = 8)]
        public TimeSpan TimeShift { get; set; }
        [DataMember(Order = 9)]
        public bool IsVerticalAxisVisible { get; set; }
        [DataMember(Order = 10)]
        public bool IsGraphicSeriesVisible { get; set; }
        [DataMember(Order = 11)]
        public InterpolationMethod InterpolationMethod { get; set; }
        [DataMember(Order = 12)]
        public double Rating { get; set; }
        [DataMember(Order = 13)]
        public short LineSeriesType { get; set; }
        [DataMember(Order = 14)]
        public bool IsSmoothed { get; set; }
        [DataMember(Order = 15)]
        public AggregateFunction AggregateFunction { get; set; }
        [DataMember(Order = 16)]
        public Byte Order { get; set; }
        [DataMember(Order = 17)]
        public int TagListID { get; set; }
        [DataMember(Order = 18)]
        public string Name { get; set; }
        [DataMember(Order = 19)]
        public string Description { get; set; }
       
        /// <summary>
        /// This field is not linked to TimeShift here; ToTagListItemInfoDTO takes its seconds from
        /// TimeShift instead.
        /// </summary>
        [DataMember(Order = 21)]
        public int TimeShiftValue { get; set; }
        [DataMember(Order = 22)]
        public bool Enabled { get; set; }
        /// <summary>
        /// This is an alias with no storage of its own, so reading or writing it reads or writes
        /// IsGraphicSeriesVisible.
        /// </summary>
        [IgnoreDataMember]
        public bool IsLineSeriesVisible
        {
            get { return IsGraphicSeriesVisible; }
            set { IsGraphicSeriesVisible = value; }
        }
        [DataMember(Order = 24)]
        public short TrendGroup { get; set; }
        [DataMember(Order = 25)]
        public short TrendGroupOrder { get; set; }
        [DataMember(Order = 26)]
        public bool HasTracking { get; set; }
        [DataMember(Order = 27)]
        public bool CanChangeAxisVisibility { get; set; } = true;
        [IgnoreDataMember]
        public bool IsHighlighted { get; set; }
        [IgnoreDataMember]
        public bool IsAverage { get; set; } = false;
        [IgnoreDataMember]
        public IEnumerable<Xy<TDataPointX, double>> DataPoints { get; set; }
        [IgnoreDataMember]
        public ICommand ExpandCommand { get; set; }
        [IgnoreDataMember]
        public ICommand CollapseCommand { get; set; }
        [IgnoreDataMember]
        public ICommand ChangeValueCommand { get; set; }
        [IgnoreDataMember]
        public ICommand CopySelectedItemsCommand { get; set; }
        [DataMember(Order = 51)]
        public int TagID { get; set; }
        [DataMember(Order = 52)]
        public bool LSL { get; set; }
        [DataMember(Order = 53)]
        public bool USL { get; set; }
        [DataMember(Order = 54)]
        public bool LNL { get; set; }
        [DataMember(Order = 55)]
        public bool UNL { get; set; }
        [DataMember(Order = 56)]
        public double LowerSpecificationLimit { get; set; }
        [DataMember(Order = 57)]
        public double UpperSpecificationLimit { get; set; }
        [DataMember(Order = 58)]
        public double LowerNormalLimit { get; set; }
        [DataMember(Order = 59)]
        public double UpperNormalLimit { get; set; }
        [DataMember(Order = 60)]
        public double EngLow { get; set; }
        [DataMember(Order = 61)]
        public double EngHigh { get; set; }
        
        [IgnoreDataMember]
        public bool IsTagInfo { get { return true; } }
        /// <summary>
        /// Starts as an empty list, so AddNote works on a new instance without a null check;
        /// AddNote later swaps in a new sorted list.
        /// </summary>
        [DataMember(Order = 62)]
        public IList<TagListNote> Notes { get; set; } = new List<TagListNote>();
        [DataMember(Order = 64)]
        public TagType IdTagType { get; set; }
        [DataMember(Order = 65)]
        public int? TrackingReferenceStep { get; set; }
        [DataMember(Order = 66)]
        public IList<AbstractDiscreteValue> DiscreteValues { get; set; } = new List<AbstractDiscreteValue>();
        [DataMember(Order = 67)]
        public IList<ValueStringPoint> ValueStringPoints { get; set; } = new List<ValueStringPoint>();
        /// <summary>
        /// This has no initializer, unlike the other collections, so it stays null until something
        /// assigns it.
        /// </summary>
        [DataMember(Order = 68)]
        public IDictionary<string, TagDiscreteValue> TagDiscreteValues { get; set; }

        [IgnoreDataMember]
        public TagDataType DataType
        {
            // The stored integer is cast directly, so a value outside the defined TagDataType
            // members comes back as an undefined enum value without an error.
            get => (TagDataType)IdDataType;
            set
            {
                // An unchanged value returns early, so IdDataType is written only when the type
                // really differs.
                if (DataType.Equals(value)) { return; }
                IdDataType = (int)value;
            }
        }

        [DataMember(Order = 63)]
        public int IdDataType { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public TagInfo Clone()
        {
            // MemberwiseClone makes a shallow copy, so Notes, DiscreteValues and the other
            // collections are shared with the original. The cast succeeds only when the runtime
            // type is TagInfo or derives from it.
            return (TagInfo)this.MemberwiseClone();
        }

        public bool CanAddNotes()
        {
            return true;
        }

        public void AddNote(TagListNote note)
        {
            this.Notes.Add(note);
            // OrderBy is a stable sort, so notes with equal X keep their insertion order. For
            // example, notes at X 5 and 2 plus a new one at 3 give 2, 3, 5. Notes is replaced by a
            // new list, so any reference to the old list misses this order.
            this.Notes = this.Notes.OrderBy(n => n.X).ToList();
        }
        public void DeleteNote(int noteId)
        {
            // First throws InvalidOperationException when no note has this id. When ids repeat,
            // only the first match is removed.
            this.Notes.Remove(this.Notes.First(n => n.Id == noteId));
        }

        public void UpdateNote(int noteId, string description)
        {
            // Like DeleteNote, this throws when the id is absent and changes only the first note
            // with that id.
            this.Notes.First(n => n.Id == noteId).Description = description;
        }

        public static TagListItemInfoDTO[] ToTagListItemInfoDTO(IList<TagInfo> tagInfos)
        {
            // Several conversions can lose data. TimeShift seconds are truncated, so 90.7 s
            // becomes 90. TrendGroup is raised to at least 1, so 0 or -5 become 1, and is then
            // cast to Byte, so 300 wraps to 44. The uint Color wraps to a negative int above
            // int.MaxValue in an unchecked context. Notes is passed by reference, not copied.
            var infoDTO = tagInfos.Select(info => new TagListItemInfoDTO
            {
                ID = info.ID,
                TagListID = info.TagListID,
                TagID = info.TagID,
                ColorValue = (int)info.Color,
                LineStyle = info.LineStyle,
                LineSeriesType = info.LineSeriesType,
                StrokeThickness = info.StrokeThickness,
                MinValue = info.MinValue,
                MaxValue = info.MaxValue,
                InterpolationMethod = info.InterpolationMethod,
                TimeShiftValue = (int)info.TimeShift.TotalSeconds,
                IsVerticalAxisVisible = info.IsVerticalAxisVisible,
                IsGraphicSeriesVisible = info.IsGraphicSeriesVisible,
                Rating = info.Rating,
                IsSmoothed = info.IsSmoothed,
                AggregateFunction = info.AggregateFunction,
                Order = info.Order,
                TrendGroup = (Byte)System.Math.Max(info.TrendGroup, (byte)1),
                TrendGroupOrder = (Byte)info.TrendGroupOrder,
                Name = info.Name,
                Description = info.Description,
                EngUnits = info.EngUnits,
                Notes = info.Notes,
                HasTracking = info.HasTracking,
                TrackingReferenceStep = info.TrackingReferenceStep
            });
            // Select is deferred, so the mapping runs here. A null tagInfos throws in Select
            // before this point.
            return infoDTO.ToArray();
        }
    }
}
