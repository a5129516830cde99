/*
 * Defines data-contract models for tag expression parameters and for functions linked to tag
 * expressions or tags. TagExpressionParameter holds serialized configuration alongside
 * unserialized live state: current value, timestamp, product tracker flag and simulation mode. Its
 * live-state setters raise change notifications only when the value actually changes. The two
 * simulate properties are opposite views of one backing flag, so changing either notifies both.
 */
namespace Quaveno.Service.Shared.DataAnalysis {
    using Ralronix.Domain.Common;
    using Ralronix.Domain.Interface;
    using Quaveno.Service.Shared.Common;
    using GalraTec;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    [DataContract]
    public class TagExpressionParameter : DataValidatingModel, IDescribedItem
    {
        private double? currentTagValue;
        private DateTime? currentTimestamp;
        private bool hasProductTrackerTag;
        /// <summary>
        /// Defaults to true, so a new parameter simulates with the current value and
        /// SimulateWithTestValue reads false.
        /// </summary>
        private bool simulateWithCurrentValue = true;

        [DataMember(Order = 1)] public int ID              { get; set; }
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Alias", ResourceType = typeof(GalraTec.Strings))]
        [MaxLength(50)] public string Name            { get; set; }
        /// <summary>
        /// This member has no Order, so DataContractSerializer writes it before all the ordered
        /// members.
        /// </summary>
        [DataMember] public int       TagExpressionID { get; set; }
        [DataMember(Order = 3)] public int       TagParentID     { get; set; }
        [DataMember(Order = 4)] public string    Description     { get; set; }
        [DataMember(Order = 5)] public int       TagID           { get; set; }
        [DataMember(Order = 6)] public string    Alias           { get; set; }
        [DataMember(Order = 7)] public double?   DefaultValue    { get; set; }
        [DataMember(Order = 8)] public TimeSpan  TimeShift       { get; set; }
        [DataMember(Order = 9)] public InterpolationMethod InterpolationMethod { get; set; }
        [DataMember(Order = 10)] public AggregateFunction AggregateFunction { get; set; }
        [DataMember(Order = 11)] public int? IdProcessStep { get; set; }
        [DataMember(Order = 12)] public bool HasLinkedProcessStep { get; set; }
        /// <summary>
        /// With lifted nullable equality, null == null is true, so repeatedly assigning null or the
        /// same number raises no notification.
        /// </summary>
        [IgnoreDataMember] public double?  CurrentTagValue { get => currentTagValue; set { if (value == currentTagValue) return; currentTagValue = value; this.OnPropertyChanged(); }}
        [IgnoreDataMember] public DateTime? CurrentTimestamp { get => currentTimestamp; set { if (value == currentTimestamp) return; currentTimestamp = value; this.OnPropertyChanged(); }}
        [IgnoreDataMember]
        public bool HasProductTrackerTag { get => hasProductTrackerTag; set { if (value == hasProductTrackerTag) return; hasProductTrackerTag = value; OnPropertyChanged(); } }

        [IgnoreDataMember]
        public bool SimulateWithCurrentValue
        {
            get => simulateWithCurrentValue;
            set
            {
                if (simulateWithCurrentValue == value) return;
                simulateWithCurrentValue = value;
                // SimulateWithTestValue's getter derives from this field, so views bound to it
                // would go stale without this extra notification.
                OnPropertyChanged(nameof(SimulateWithTestValue));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Delegates to the inverted flag but raises its own notification unconditionally, even
        /// when the inner setter returns early because nothing changed. It carries no DataMember,
        /// so the opt-in data contract leaves it out of serialization.
        /// </summary>
        public bool SimulateWithTestValue { get => !SimulateWithCurrentValue; set{ SimulateWithCurrentValue = !value; OnPropertyChanged(); } }

        /// <summary>
        /// Shallow copy that also carries over the unserialized current value, timestamp and
        /// simulate flag; string members share the same instances.
        /// </summary>
        public TagExpressionParameter Clone() => (TagExpressionParameter)MemberwiseClone();

    }

    [DataContract]
    public class TagExpressionFunction : DataValidatingModel
    {
        [DataMember(Order = 1)] public int TagExpressionID { get; set; }
        [DataMember(Order = 2)] public int ID              { get; set; }

        [DataMember(Order = 3)]
        public int FunctionID   { get; set; }

        [DataMember(Order = 4)]
        public string FunctionName { get; set; }
    }

    [DataContract]
    public class TagInfoFunction : DataValidatingModel, IEntity
    {
        [DataMember(Order = 1)] public int ID              { get; set; }
        [DataMember(Order = 2)] public int TagID              { get; set; }
        [DataMember(Order = 3)] public int FunctionID         { get; set; }

        [DataMember(Order = 4)] public string FunctionName        { get; set; }

        /// <summary>
        /// Shallow copy of all four members.
        /// </summary>
        public TagInfoFunction Clone() => (TagInfoFunction)MemberwiseClone();
    }

}
