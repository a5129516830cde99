/*
 * Defines the data for an on/off tag: three linked tags with their ids and names, a direct-command
 * flag and three integer limits. It also defines the base for objects that show such a tag, and a
 * label variant of that base. OnOffTag ignores equal values and stores and announces the others
 * through OnPropertyChanged. OnOffTagObject wraps an OnOffTag as Data, and both a replaced Data
 * and a "Value" notification from it lead to one OnDataValueChanged hook for subclasses.
 * LabelOnOffTagObject adds colour, unit display and font size settings whose defaults are set in
 * its constructor.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.DisplayStudio
{
    #region OnOffTag

    /// <summary>
    /// Each linked tag is kept three ways: as a Tag object, as a separate nullable id and as a
    /// name. Setting one does not update the others, so any agreement between them is up to the
    /// code that fills them.
    /// </summary>
    [DataContract]
    public class OnOffTag : PropertyChangedNotifier
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Tag _Command;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _CommandId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CommandName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Tag _OpenedSensor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _OpenedSensorId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _OpendSensorName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Tag _ClosedSensor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _ClosedSensorId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ClosedSensorName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IsDirectCommand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TimeToOpenLimit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TimeToCloseLimit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _AlarmDelayLimit;

        #region "Properties"
        [DataMember]
        public int ID
        {
            get { return _Id; }
            set
            {
                if (_Id == value) return;
                _Id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public string Name
        {
            get { return _Name; }
            set
            {
                // string.Equals(string, string) is an ordinal comparison, so only an exact
                // character match skips the update.
                if (string.Equals(_Name, value)) return;
                _Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        public Tag Command
        {
            get { return _Command; }
            set
            {
                // Static Equals returns true for two nulls and false when only one is null.
                // Otherwise it calls Tag's own Equals, which is reference identity unless Tag
                // overrides it.
                if (Equals(_Command, value)) return;
                _Command = value;
                OnPropertyChanged(nameof(Command));
            }
        }

        [DataMember]
        public int? CommandID
        {
            get { return _CommandId; }
            set
            {
                // Nullable int comparison treats null to null as unchanged, but null to 0 as a
                // change, so clearing the id raises the event.
                if (CommandID == value) return;
                _CommandId = value;
                OnPropertyChanged(nameof(CommandID));
            }
        }

        [DataMember]
        public string CommandName
        {
            get { return _CommandName; }
            set
            {
                if (string.Equals(_CommandName, value)) return;
                _CommandName = value;
                OnPropertyChanged(nameof(CommandName));
            }
        }

        [DataMember]
        public Tag OpenedSensor
        {
            get { return _OpenedSensor; }
            set
            {
                if (Equals(_OpenedSensor, value)) return;
                _OpenedSensor = value;
                OnPropertyChanged(nameof(OpenedSensor));
            }
        }

        [DataMember]
        public int? OpenedSensorID
        {
            get { return _OpenedSensorId; }
            set
            {
                if (OpenedSensorID == value) return;
                _OpenedSensorId = value;
                OnPropertyChanged(nameof(OpenedSensorID));
            }
        }

        /// <summary>
        /// Holds the name shown for OpenedSensor. It is serialized under this member name, so
        /// renaming the property would change the data contract.
        /// </summary>
        [DataMember]
        public string OpendSensorName
        {
            get { return _OpendSensorName; }
            set
            {
                if (string.Equals(_OpendSensorName, value)) return;
                _OpendSensorName = value;
                OnPropertyChanged(nameof(OpendSensorName));
            }
        }

        [DataMember]
        public Tag ClosedSensor
        {
            get { return _ClosedSensor; }
            set
            {
                if (Equals(_ClosedSensor, value)) return;
                _ClosedSensor = value;
                OnPropertyChanged(nameof(ClosedSensor));
            }
        }

        [DataMember]
        public int? ClosedSensorID
        {
            get { return _ClosedSensorId; }
            set
            {
                if (ClosedSensorID == value) return;
                _ClosedSensorId = value;
                OnPropertyChanged(nameof(ClosedSensorID));
            }
        }

        [DataMember]
        public string ClosedSensorName
        {
            get { return _ClosedSensorName; }
            set
            {
                if (string.Equals(_ClosedSensorName, value)) return;
                _ClosedSensorName = value;
                OnPropertyChanged(nameof(ClosedSensorName));
            }
        }

        [DataMember]
        public bool IsDirectCommand
        {
            get { return _IsDirectCommand; }
            set
            {
                if (_IsDirectCommand == value) return;
                _IsDirectCommand = value;
                OnPropertyChanged(nameof(IsDirectCommand));
            }
        }
        /// <summary>
        /// The three limits are plain ints with no range check, so zero, negatives and any other
        /// value are stored as given.
        /// </summary>
        [DataMember]
        public int TimeToOpenLimit
        {
            get { return _TimeToOpenLimit; }
            set
            {
                if (_TimeToOpenLimit == value) return;
                _TimeToOpenLimit = value;
                OnPropertyChanged(nameof(TimeToOpenLimit));
            }
        }


        [DataMember]
        public int TimeToCloseLimit
        {
            get { return _TimeToCloseLimit; }
            set
            {
                if (_TimeToCloseLimit == value) return;
                _TimeToCloseLimit = value;
                OnPropertyChanged(nameof(TimeToCloseLimit));
            }
        }


        [DataMember]
        public int AlarmDelayLimit
        {
            get { return _AlarmDelayLimit; }
            set
            {
                if (_AlarmDelayLimit == value) return;
                _AlarmDelayLimit = value;
                OnPropertyChanged(nameof(AlarmDelayLimit));
            }
        }
        #endregion
    }

    [DataContract]
    public abstract class OnOffTagObject : PropertyChangedBaseObject<OnOffTag>
    {
        /// <summary>
        /// Falls back to the literal "(null)" when no OnOffTag is attached, so the tooltip is never
        /// null.
        /// </summary>
        [IgnoreDataMember]
        public override object ToolTip => Data != null ? Data.Name : "(null)";

        protected override void OnDataChanged()
        {
            // After the base handles the swap, a "Value" notification is sent with the new Data as
            // sender. Subclasses therefore refresh for the new tag even though no property on it
            // changed. Data may be null here, so the sender can be null.
            base.OnDataChanged();
            OnDataPropertyChanged(Data, new PropertyChangedEventArgs("Value"));
        }

        protected override void OnDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnDataPropertyChanged(sender, e);
            // Only the exact, case-sensitive name "Value" triggers the hook, and any other
            // property change of the tag stops after the base call.
            if (e.PropertyName == "Value")
                OnDataValueChanged();
        }

        /// <summary>
        /// Empty by default, and subclasses override it to react to a new value or a new tag.
        /// </summary>
        protected virtual void OnDataValueChanged()
        {
        }
    }
    #endregion

    #region Label
    [DataContract]
    public class LabelOnOffTagObject : OnOffTagObject, ITransform, ITranslate, IScale, IBrush, ILabel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _BackgroundColor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ForegroundColor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ShowEngUnits;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _FontSize;

        /// <summary>
        /// Sets defaults through the properties, and every field starts at null, false or zero, so
        /// each assignment raises PropertyChanged. DataContractSerializer does not run
        /// constructors, so deserialized labels get these values only if the payload holds them.
        /// </summary>
        public LabelOnOffTagObject()
        {
            BackgroundColor = "#00000000";
            ForegroundColor = "#000000";
            ShowEngUnits = true;
            FontSize = 12;
        }

        #region "Properties"

        [DataMember]
        public string BackgroundColor
        {
            get { return _BackgroundColor; }
            set
            {
                // Colours are kept as strings and compared ordinally, so two spellings of one
                // colour, such as different letter case, count as different values.
                if (string.Equals(_BackgroundColor, value)) return;
                _BackgroundColor = value;
                OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        [DataMember]
        public string ForegroundColor
        {
            get { return _ForegroundColor; }
            set
            {
                if (string.Equals(_ForegroundColor, value)) return;
                _ForegroundColor = value;
                OnPropertyChanged(nameof(ForegroundColor));
            }
        }

        [DataMember]
        public bool ShowEngUnits
        {
            get { return _ShowEngUnits; }
            set
            {
                if (_ShowEngUnits == value) return;
                _ShowEngUnits = value;
                OnPropertyChanged(nameof(ShowEngUnits));
            }
        }

        /// <summary>
        /// Accepts any int, including zero and negatives, with no check.
        /// </summary>
        [DataMember]
        public int FontSize
        {
            get { return _FontSize; }
            set
            {
                if (_FontSize == value) return;
                _FontSize = value;
                OnPropertyChanged(nameof(FontSize));
            }
        }
        #endregion
    }
    #endregion
}
