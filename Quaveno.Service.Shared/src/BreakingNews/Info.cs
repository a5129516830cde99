using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.BreakingNews
{
    /// <summary>
    /// Info regarding Breaking News.
    /// </summary>
    [DataContract]
    public class Info : DataValidatingModel
    {
        /// <summary>
        /// Fields back the notifying properties; only the DataMember properties are serialized,
        /// never LogbookIntervalValue.
        /// </summary>
        private int _id;
        private string _name;
        private Style _style;
        private int _logbookPosts;
        private TimeSpan _logbookInterval;
        private bool _showOnlyDeviations;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id == value)
                    return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }


        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "BreakingNews", ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get { return _name; }
            set
            {
                // Ordinal comparison means a change in letter case alone counts as a new name and
                // is notified.
                if (string.Equals(_name, value, StringComparison.Ordinal))
                    return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Gets or sets the style.
        /// </summary>
        [DataMember]
        [Display(Name = "Style", ResourceType = typeof(Strings))]
        public Style Style
        {
            get { return _style; }
            set
            {
                if (_style == value)
                    return;
                _style = value;
                OnPropertyChanged(nameof(Style));
            }
        }

        /// <summary>
        /// Gets or sets the logbook posts.
        /// </summary>
        [DataMember]
        [Display(Name = "PostsToShow", ResourceType = typeof(Strings))]
        public int LogbookPosts
        {
            get { return _logbookPosts; }
            set
            {
                if (_logbookPosts == value)
                    return;
                _logbookPosts = value;
                OnPropertyChanged(nameof(LogbookPosts));
            }
        }

        /// <summary>
        /// Gets or sets the logbook interval.
        /// </summary>
        [DataMember]
        [Display(Name = "Interval", ResourceType = typeof(Strings))]
        public TimeSpan LogbookInterval
        {
            get { return _logbookInterval; }
            set
            {
                // TimeSpan equality compares ticks, so 60 s and 1 min are the same value and do
                // not notify.
                if (TimeSpan.Equals(_logbookInterval, value)) 
                    return;
                _logbookInterval = value;
                // Both names are raised because LogbookIntervalValue is derived from this field
                // and has no storage of its own.
                OnPropertyChanged(nameof(LogbookIntervalValue));
                OnPropertyChanged(nameof(LogbookInterval));
            }
        }

        /// <summary>
        /// Gets or sets the logbook interval.
        /// </summary>
        [IgnoreDataMember]
        [Display(Name = "Interval", ResourceType = typeof(Strings))]
        public double LogbookIntervalValue
        {
            // Exposes the interval as whole seconds for numeric editors, e.g. a TimeSpan of 1 min
            // 30 s reads as 90.
            get { return LogbookInterval.TotalSeconds; }
            set
            {
                // Exact double comparison; an input that only differs by rounding still goes
                // through and is converted again.
                if (LogbookIntervalValue == value) 
                    return;
                // Going through the LogbookInterval setter raises both notifications there, so the
                // one below fires a second time when the value changed.
                LogbookInterval = TimeSpan.FromSeconds(value);
                OnPropertyChanged(nameof(LogbookIntervalValue));
            }
        }

        /// <summary>
        /// Gets or sets if only deviation values is to be shown.
        /// </summary>
        [DataMember]
        [Display(Name = "ShowOnlyDeviationValues", ResourceType = typeof(Strings))]
        public bool ShowOnlyDeviations
        {
            get { return _showOnlyDeviations; }
            set
            {
                if (_showOnlyDeviations == value)
                    return;
                _showOnlyDeviations = value;
                OnPropertyChanged(nameof(ShowOnlyDeviations));
            }
        }

        /// <summary>
        /// Gets or sets the integer id of the person who edited Breaking news
        /// </summary>
        [DataMember]
        public int EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy == value)
                    return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// Gets or sets the name of the person who edited Breaking news
        /// </summary>
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get { return _editedByName; }
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) 
                    return;
                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        /// <summary>
        /// Gets or sets the time when Breaking news was edited
        /// </summary>
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                // DateTime.Equals compares ticks only, so two times that differ only in Kind are
                // treated as equal and the change is ignored.
                if (DateTime.Equals(_editedTimestamp, value))
                    return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
