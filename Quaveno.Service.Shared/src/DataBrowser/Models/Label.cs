/*
 * Labelled span of a dataset. It has integer bounds, tick-based timestamps, badges and a mode. It
 * extends DataValidatingModel and raises change notifications through the inherited
 * OnPropertyChanged. Each setter first compares with the current value and returns early if they
 * are equal. StartTime and EndTime are computed from the tick fields and are not serialized, so
 * the tick setters also announce a change to these derived properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Ralronix.Domain.Common;
using Required = System.ComponentModel.DataAnnotations.RequiredAttribute;

namespace Quaveno.Service.Shared.DataBrowser.Models
{
    /// <summary>
    /// Serialized through Newtonsoft.Json. Every key except id and mode must be present when
    /// reading.
    /// </summary>
    public class Label : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _start;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _end;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _startTick;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _endTick;
        /// <summary>
        /// Starts as an empty collection, so Badges is non-null unless a caller or the JSON assigns
        /// null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObservableCollection<Badge> _badges = new ObservableCollection<Badge>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dataset;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Mode _mode;

        [JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id
        {
            get => _id;
            set
            {
                // Nullable.Equals treats two nulls as equal, so null over null raises no event.
                if (Nullable.Equals(Id, value)) return;
                _id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A range of int.MinValue to int.MaxValue accepts every int, so this rule never fails.
        /// Nothing here enforces Start &lt;= End.
        /// </summary>
        [JsonProperty("start", Required = Newtonsoft.Json.Required.Always)]
        [Range(int.MinValue, int.MaxValue)]
        public int Start
        {
            get => _start;
            set
            {
                if (_start == value) return;
                _start = value;
                OnPropertyChanged();
            }
        }

        [JsonProperty("end", Required = Newtonsoft.Json.Required.Always)]
        [Range(int.MinValue, int.MaxValue)]
        public int End
        {
            get => _end;
            set
            {
                if (_end == value) return;
                _end = value;
                OnPropertyChanged();
            }
        }

        [JsonProperty("starttick", Required = Newtonsoft.Json.Required.Always)]
        public long StartTick
        {
            get => _startTick;
            set
            {
                if (_startTick == value) return;
                _startTick = value;
                // StartTime has no setter of its own, so its change is announced here before
                // StartTick's.
                OnPropertyChanged(nameof(StartTime));
                OnPropertyChanged();
            }
        }

        [JsonProperty("endtick", Required = Newtonsoft.Json.Required.Always)]
        public long EndTick
        {
            get => _endTick;
            set
            {
                if (_endTick == value) return;
                _endTick = value;
                // EndTime has no setter of its own, so its change is announced here before
                // EndTick's.
                OnPropertyChanged(nameof(EndTime));
                OnPropertyChanged();
            }
        }

        [JsonIgnore]
        public DateTime StartTime => new DateTime(StartTick);

        [JsonIgnore]
        public DateTime EndTime => new DateTime(EndTick);

        [JsonProperty("dataset", Required = Newtonsoft.Json.Required.Always)]
        public int Dataset
        {
            get => _dataset;
            set
            {
                if (_dataset == value) return;
                _dataset = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The key must be present, and validation fails on a null collection.
        /// </summary>
        [JsonProperty("badges", Required = Newtonsoft.Json.Required.Always), @Required]
        public ObservableCollection<Badge> Badges
        {
            get => _badges;
            set
            {
                // This is a reference comparison, so a new collection with the same badges still
                // notifies. Changes made inside the collection do not pass through this setter.
                if (Equals(Badges, value)) return;
                _badges = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// StringEnumConverter writes the enum member name. An absent key leaves the default Mode.
        /// </summary>
        [JsonProperty("mode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public Mode Mode
        {
            get => _mode;
            set
            {
                if (_mode == value) return;
                _mode = value;
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IDictionary<string, object> _additionalProperties = new Dictionary<string, object>();

        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties
        {
            get => _additionalProperties;
            set
            {
                // This is a reference comparison, so only assigning a different dictionary
                // instance raises the event.
                if (Equals(AdditionalProperties, value)) return;
                _additionalProperties = value;
                OnPropertyChanged();
            }
        }
    }
}
