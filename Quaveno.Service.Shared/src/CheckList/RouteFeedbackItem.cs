using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    #region Class RouteFeedbackItem
    /// <summary>
    /// Route feedback item
    /// </summary>
    [DataContract]
    public class RouteFeedbackItem : ItemInfo
    {
        #region Properties
        /// <summary>
        /// Only members marked DataMember are serialized. The str text forms and IsClosed are
        /// rebuilt from these values after deserialization, which assigns through the setters.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FeedbackStatus _status;
        /// <summary>
        /// Feedback status
        /// </summary>
        /// <value>Feedback status</value>
        [DataMember]
        public FeedbackStatus Status
        {
            get { return _status; }

            set
            {
                if (_status == value) return;

                _status = value;

                // IsClosed has no setter and is computed from Status, so its change notice has to
                // be raised here. Setting Status to its current value raises neither notice.
                OnPropertyChanged("IsClosed");
                OnPropertyChanged("Status");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _startTimestamp;
        /// <summary>
        /// Feedback start timestamp
        /// </summary>
        /// <value>Feedback start timestamp</value>
        [DataMember]
        public DateTime StartTimestamp
        {
            get { return _startTimestamp; }

            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value that differs
                // only in Kind counts as equal, so it is neither stored nor announced.
                if (DateTime.Equals(_startTimestamp, value)) return;
                
                _startTimestamp = value;

                // strStartTimestamp has no setter of its own, so this notice is the only thing
                // that tells bound views to re-read it.
                OnPropertyChanged("strStartTimestamp");
                OnPropertyChanged("StartTimestamp");
            }
        }

        /// <summary>
        /// Feedback start timestamp to string
        /// </summary>
        /// <value>Feedback start timestamp to string</value>
        public string strStartTimestamp
        {
            // Formatted with the current culture on every read. The same timestamp can give
            // different text on different machines.
            get { return StartTimestamp.ToString(); }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _endTimestamp;
        /// <summary>
        /// Feedback End Timestamp
        /// </summary>
        /// <value>Feedback End Timestamp</value>
        [DataMember]
        public DateTime? EndTimestamp
        {
            get { return _endTimestamp; }

            set
            {
                // Nullable equality treats two nulls as equal, so clearing an already empty end
                // time raises nothing. With values on both sides, only the ticks are compared, as
                // with StartTimestamp.
                if (_endTimestamp.Equals(value)) return;
                
                _endTimestamp = value;

                // strEndTimestamp depends only on EndTimestamp, so it is announced from here.
                OnPropertyChanged("strEndTimestamp");
                OnPropertyChanged("EndTimestamp");
            }
        }

        /// <summary>
        /// Feedback End Timestamp to string
        /// </summary>
        /// <value>Feedback End Timestamp to string</value>
        public string strEndTimestamp
        {
            // A null end time shows as empty text, so an unset time displays blank.
            get { return EndTimestamp != null ? EndTimestamp.ToString() : string.Empty; }
        }

        /// <summary>
        /// Feedback Edited Timestamp to string
        /// </summary>
        /// <value>Feedback Edited Timestamp to string</value>
        public string strEditedTimestamp
        {
            // EditedTimestamp is inherited from ItemInfo. Its text form is built fresh on each
            // read and is not serialized.
            get { return EditedTimestamp.ToString(); }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _actualStartTimestamp;
        /// <summary>
        /// Feedback Actual Start Timestamp
        /// </summary>
        /// <value>Feedback Actual Start Timestamp</value>
        [DataMember]
        public DateTime? ActualStartTimestamp
        {
            get { return _actualStartTimestamp; }

            set
            {
                // If
                //  the new value is equal to the value
                // then
                //  return
                if (ActualStartTimestamp.Equals(value)) return;
                
                _actualStartTimestamp = value;

                // Same pattern as the end time: a null-to-null assignment stops at the equality
                // check, and the text form is announced together with the value.
                OnPropertyChanged("strActualStartTimestamp");
                OnPropertyChanged("ActualStartTimestamp");
            }
        }

        /// <summary>
        /// Feedback Actual Start Timestamp to string
        /// </summary>
        /// <value>Feedback Actual Start Timestamp to string</value>
        public string strActualStartTimestamp
        {
            // A null actual start time shows as empty text.
            get { return ActualStartTimestamp != null ? ActualStartTimestamp.ToString() : string.Empty; }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _actualEndTimestamp;
        /// <summary>
        /// Feedback Actual End Timestamp
        /// </summary>
        /// <value>Feedback Actual End Timestamp</value>
        [DataMember]
        public DateTime? ActualEndTimestamp
        {
            get { return _actualEndTimestamp; }

            set
            {
                if (ActualEndTimestamp.Equals(value)) return;
                
                _actualEndTimestamp = value;

                OnPropertyChanged("strActualEndTimestamp");
                OnPropertyChanged("ActualEndTimestamp");
            }
        }

        /// <summary>
        /// Feedback Actual End Timestamp to string
        /// </summary>
        /// <value>Feedback Actual End Timestamp to string</value>
        public string strActualEndTimestamp
        {
            // A null actual end time shows as empty text.
            get { return ActualEndTimestamp != null ? ActualEndTimestamp.ToString() : string.Empty; }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasFeedback;
        /// <summary>
        /// Flag to indicate if iten has feedback
        /// </summary>
        /// <value>Flag to indicate if iten has feedback</value>
        [DataMember]
        public bool HasFeedback
        {
            get { return _hasFeedback; }

            set
            {
                if (_hasFeedback == value) return;

                _hasFeedback = value;

                OnPropertyChanged("HasFeedback");
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ExecutionMode _executionMode;
        /// <summary>
        /// Execution Mode Type
        /// </summary>
        /// <value>Execution Mode Type</value>
        [DataMember]
        public ExecutionMode ExecutionMode
        {
            get { return _executionMode; }

            set
            {
                if (_executionMode == value) return;

                _executionMode = value;

                OnPropertyChanged("ExecutionMode");
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;
        /// <summary>
        /// Edited by Id
        /// </summary>
        /// <value>Edited by Id</value>
        [DataMember]
        public int EditedBy
        {
            get { return _editedBy; }

            set
            {
                if (_editedBy == value) return;

                _editedBy = value;

                OnPropertyChanged("EditedBy");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        /// <summary>
        /// Edited by name
        /// </summary>
        /// <value>Edited by name</value>
        [DataMember]
        public string EditedByName
        {
            get { return _editedByName; }

            set
            {
                // The comparison is ordinal, so a change only in letter case counts as a change
                // and is raised. Null compared with null counts as equal.
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;

                _editedByName = value;

                OnPropertyChanged("EditedByName");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasJustificative;
        /// <summary>
        /// Flag to indicate if item has a justificative
        /// </summary>
        /// <value>Flag to indicate if item has a justificative</value>
        [DataMember]
        public bool HasJustificative
        {
            get { return _hasJustificative; }

            set
            {
                if (_hasJustificative == value) return;

                _hasJustificative = value;

                OnPropertyChanged("HasJustificative");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasPendingApproval;
        /// <summary>
        /// Flag to indicate if item has a pending approval
        /// </summary>
        /// <value>Flag to indicate if item has a pending approval</value>
        [DataMember]
        public bool HasPendingApproval
        {
            get { return _hasPendingApproval; }

            set
            {
                if (_hasPendingApproval == value) return;

                _hasPendingApproval = value;

                OnPropertyChanged("HasPendingApproval");
            }
        }

        /// <summary>
        /// Flag to indicate if item is closed
        /// </summary>
        /// <value>Flag to indicate if item is closed</value>
        [IgnoreDataMember]
        public bool IsClosed
        {
            // This is excluded from serialization because it is always computed from Status.
            get { return Status == FeedbackStatus.Closed; }
        }

        #endregion
    }
    #endregion
}
