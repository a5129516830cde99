using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Edp
{
    /// <summary>
    /// Defines a process model.
    /// </summary>
    [DataContract]
    public class Model : DataValidatingModel, IDescribedItem
    {
        /// <summary>
        /// Fields are hidden from the debugger so the watch window shows only the notifying
        /// properties; the properties remain the only path that raises change notifications.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IsEnabled;
        /// <summary>
        /// A new model defaults to a one hour interval, which IntervalValue reports as 3600
        /// seconds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TimeSpan _Interval = TimeSpan.FromHours(1);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _FolderPath;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ApplicationName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ExportOnly;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EditedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _EditedTimestamp;

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [DataMember(Order = 1)]
        public int ID
        {
            get
            {
                return _ID;
            }

            set
            {
                if (_ID == value)
                    return;

                _ID = value;

                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [Display(Name = "Process", ResourceType = typeof(Strings))]
        public string Name
        {
            get
            {
                return _Name;
            }

            set
            {
                if (string.Equals(_Name, value, StringComparison.Ordinal))
                    return;

                _Name = value;

                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember(Order = 3)]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(100)]
        [Display(Name = "Description", ResourceType = typeof(Strings))]
        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                if (string.Equals(_Description, value, StringComparison.Ordinal))
                    return;

                _Description = value;

                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Gets or sets if model is enabled.
        /// </summary>
        /// <value>
        /// Whether the model is enabled.
        /// </value>
        [DataMember(Order = 4)]
        public bool IsEnabled
        {
            get
            {
                return _IsEnabled;
            }

            set
            {
                if (_IsEnabled == value)
                    return;

                _IsEnabled = value;

                OnPropertyChanged("IsEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the interval time of the model.
        /// </summary>
        /// <value>
        /// The interval time.
        /// </value>
        [IgnoreDataMember]
        public TimeSpan Interval
        {
            get
            {
                return _Interval;
            }

            set
            {
                if (_Interval == value)
                    return;

                _Interval = value;
                // Both names are raised because IntervalValue is computed from Interval and
                // bindings on either one must refresh.
                OnPropertyChanged("IntervalValue");
                OnPropertyChanged("Interval");
            }
        }

        /// <summary>
        /// Gets or sets the interval value in seconds.
        /// </summary>
        /// <value>
        /// The interval.
        /// </value>
        [DataMember(Order = 5)]
        [Range(1, Int32.MaxValue)]
        public int IntervalValue
        {
            get
            {
                // The cast truncates fractional seconds, so an interval of 1.9 seconds reports as
                // 1 and a round trip through IntervalValue loses the fraction.
                return (int)Interval.TotalSeconds;
            }

            set
            {
                // Comparing against the getter means a new value equal to the truncated seconds
                // raises nothing, even if Interval had a fractional part.
                if (IntervalValue == value)
                    return;

                // Assigning through the Interval property already raises "IntervalValue" and
                // "Interval", so the notification below repeats the first one.
                Interval = TimeSpan.FromSeconds(value);

                OnPropertyChanged("IntervalValue");
            }
        }

        /// <summary>
        /// Gets or sets the folder path.
        /// </summary>
        /// <value>
        /// The folder path.
        /// </value>
        [DataMember(Order = 6)]
        [Display(Name = "Directory", ResourceType = typeof(Strings))]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(100)]
        public string FolderPath
        {
            get
            {
                return _FolderPath;
            }

            set
            {
                if (string.Equals(_FolderPath, value, StringComparison.Ordinal))
                    return;

                _FolderPath = value;

                OnPropertyChanged("FolderPath");
            }
        }

        /// <summary>
        /// Gets or sets the application name.
        /// </summary>
        /// <value>
        /// The application name.
        /// </value>
        [DataMember(Order = 6)]
        public string ApplicationName
        {
            get { return _ApplicationName; }
            set
            {
                if (string.Equals(_ApplicationName, value, StringComparison.Ordinal))
                    return;

                _ApplicationName = value;

                OnPropertyChanged("ApplicationName");
            }
        }

        /// <summary>
        /// Gets or sets ExportOnly.
        /// </summary>
        /// <value>
        /// The ExportOnly.
        /// </value>
        [DataMember(Order = 7)]
        public bool ExportOnly
        {
            get { return _ExportOnly; }
            set
            {
                if (_ExportOnly == value)
                    return;

                _ExportOnly = value;

                OnPropertyChanged("ExportOnly");
            }
        }

        /// <summary>
        /// Gets or sets the edited by.
        /// </summary>
        /// <value>
        /// The edited by.
        /// </value>
        [DataMember(Order = 8)]
        public int EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value)
                    return;

                _EditedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        /// <value>
        /// The edited timestamp.
        /// </value>
        [DataMember(Order = 9)]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                if (_EditedTimestamp == value)
                    return;

                _EditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
