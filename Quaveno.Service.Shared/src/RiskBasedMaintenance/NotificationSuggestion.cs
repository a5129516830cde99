/*
 * Represents one notification suggestion as a data contract. It holds the IDs of a notification
 * type, installation local, planning group, work center, consequence, symptom, priority and route
 * feedback detail, along with matching display names. It also carries a work-note title,
 * description and status, a process status, two risk values and three nullable timestamps. Each
 * setter compares the incoming value with its field and returns if they are equal; otherwise it
 * stores the value and calls the inherited OnPropertyChanged with the property name, so listeners
 * hear only real changes. Nullable IDs and timestamps may stay null, while the int IDs default to
 * 0.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.CheckList;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// The NotificationSuggestion Model
    /// </summary>
    [DataContract]
    public class NotificationSuggestion : DataValidatingModel
    {
        #region ... Construction ...

        /// <summary>
        /// Constructor
        /// </summary>
        public NotificationSuggestion()
        {

        }

        #endregion

        #region ... Properties...

        /// <summary>
        /// Get ou Set IdNotificationSuggestion
        /// </summary>
        [DataMember]
        public int IdNotificationSuggestion
        {
            get { return _idNotificationSuggestion; }
            // An int comparison: assigning the current key again raises nothing, and a new
            // instance starts at 0.
            set { if (_idNotificationSuggestion == value) return; _idNotificationSuggestion = value; OnPropertyChanged("IdNotificationSuggestion"); }
        }

        /// <summary>
        /// Get ou Set NotificationTypeId
        /// </summary>
        [DataMember]
        public int NotificationTypeId
        {
            get { return _notificationTypeId; }
            set { if (_notificationTypeId == value) return; _notificationTypeId = value; OnPropertyChanged("NotificationTypeId"); }
        }

        /// <summary>
        /// Get ou Set InstallationLocalId
        /// </summary>
        [DataMember]
        public int InstallationLocalId
        {
            get { return _installationLocalId; }
            set { if (_installationLocalId == value) return; _installationLocalId = value; OnPropertyChanged("InstallationLocalId"); }
        }
        /// <summary>
        /// Get ou Set PlanningGroupId
        /// </summary>
        [DataMember]
        public int? PlanningGroupId
        {
            get { return _planningGroupId; }
            // Nullable int: null to null is silent, null to 0 raises, so an absent planning group
            // stays distinct from ID 0.
            set { if (_planningGroupId == value) return; _planningGroupId = value; OnPropertyChanged("PlanningGroupId"); }
        }
        /// <summary>
        /// Get ou Set WorkCenterId
        /// </summary>
        [DataMember]
        public int? WorkCenterId
        {
            get { return _workCenterId; }
            set { if (_workCenterId == value) return; _workCenterId = value; OnPropertyChanged("WorkCenterId"); }
        }
        /// <summary>
        /// Get ou Set ConsequenceID
        /// </summary>
        [DataMember]
        public int? ConsequenceID
        {
            get { return _consequenceID; }
            // Consequence and symptom IDs are nullable like the planning group, so a suggestion
            // may carry neither.
            set { if (_consequenceID == value) return; _consequenceID = value; OnPropertyChanged("ConsequenceID"); }
        }
        /// <summary>
        /// Get ou Set SymptomID
        /// </summary>
        [DataMember]
        public int? SymptomID
        {
            get { return _symptomID; }
            set { if (_symptomID == value) return; _symptomID = value; OnPropertyChanged("SymptomID"); }
        }
        /// <summary>
        /// Get ou Set WorkCenterName
        /// </summary>
        [DataMember]
        public string WorkCenterName
        {
            get { return _workCenterName; }
            // string.Equals is ordinal and null-tolerant, so null to "" is a change and null to
            // null is not.
            set { if (string.Equals(_workCenterName, value)) return; _workCenterName = value; OnPropertyChanged("WorkCenterName"); }
        }
        /// <summary>
        /// Get ou Set PriorityId
        /// </summary>
        [DataMember]
        public int PriorityId
        {
            get { return _priorityId; }
            // Non-nullable, unlike the planning group and work center IDs, so an unset priority
            // reads as 0 rather than null.
            set { if (_priorityId == value) return; _priorityId = value; OnPropertyChanged("PriorityId"); }
        }
        /// <summary>
        /// Get ou Set PriorityName
        /// </summary>
        [DataMember]
        public string PriorityName
        {
            get { return _priorityName; }
            set { if (string.Equals(_priorityName, value)) return; _priorityName = value; OnPropertyChanged("PriorityName"); }
        }
        /// <summary>
        /// Get ou Set RouteFeedbackDetailId
        /// </summary>
        [DataMember]
        public int RouteFeedbackDetailId
        {
            get { return _routeFeedbackDetailId; }
            // Also a plain int, so an instance not tied to a route feedback detail reports 0.
            set { if (_routeFeedbackDetailId == value) return; _routeFeedbackDetailId = value; OnPropertyChanged("RouteFeedbackDetailId"); }
        }
        /// <summary>
        /// Get ou Set WorkNoteTitle
        /// </summary>
        [DataMember]
        public string WorkNoteTitle
        {
            get { return _workChangeTitle; }
            // The value is stored in _workChangeTitle while the notification names WorkNoteTitle,
            // so listeners see the property name, not the field name.
            set { if (string.Equals(_workChangeTitle, value)) return; _workChangeTitle = value; OnPropertyChanged("WorkNoteTitle"); }
        }
        /// <summary>
        /// Get ou Set WorkNoteDescription
        /// </summary>
        [DataMember]
        public string WorkNoteDescription
        {
            get { return _workChangeDescription; }
            set { if (string.Equals(_workChangeDescription, value)) return; _workChangeDescription = value; OnPropertyChanged("WorkNoteDescription"); }
        }
        /// <summary>
        /// Get ou Set WorkNoteStatus
        /// </summary>
        [DataMember]
        public int WorkNoteStatus
        {
            get { return _workChangeStatus; }
            // The work-note status is kept as a plain int, separate from ProcessStatus below,
            // which uses the WorkNoteSuggestionStatus type.
            set { if (_workChangeStatus == value) return; _workChangeStatus = value; OnPropertyChanged("WorkNoteStatus"); }
        }

        /// <summary>
        /// Get ou Set ProcessStatus
        /// </summary>
        [DataMember]
        public WorkNoteSuggestionStatus ProcessStatus
        {
            get { return _processStatus; }
            // The early return relies on how WorkNoteSuggestionStatus answers ==; assigning an
            // equal value raises nothing.
            set { if (_processStatus == value) return; _processStatus = value; OnPropertyChanged("ProcessStatus"); }
        }
        /// <summary>
        /// Get ou Set CreatedTimestamp
        /// </summary>
        [DataMember]
        public DateTime? CreatedTimestamp
        {
            get { return _createdTimestamp; }
            // Nullable DateTime: null to null is silent, and two values with equal ticks compare
            // equal whatever their Kind.
            set { if (_createdTimestamp == value) return; _createdTimestamp = value; OnPropertyChanged("CreatedTimestamp"); }
        }
        /// <summary>
        /// Get ou Set EditedTimestamp
        /// </summary>
        [DataMember]
        public DateTime? EditedTimestamp

        {
            get { return _editedTimestamp; }
            // Same nullable comparison as CreatedTimestamp, so clearing an edit time to null
            // notifies only if one was set.
            set { if (_editedTimestamp == value) return; _editedTimestamp = value; OnPropertyChanged("EditedTimestamp"); }
        }
        /// <summary>
        /// Get ou Set Notification
        /// </summary>
        [DataMember]
        public string Notification
        {
            get { return _notification; }
            // Uses == rather than string.Equals, which for strings gives the same ordinal,
            // null-tolerant comparison.
            set { if (_notification == value) return; _notification = value; OnPropertyChanged("Notification"); }
        }
        /// <summary>
        /// Get ou Set NotificationTimestamp
        /// </summary>
        [DataMember]
        public DateTime? NotificationTimestamp
        {
            get { return _notificationTimestamp; }
            // Held apart from Notification, so the notification text and its time can be set
            // independently and each raises its own notification.
            set { if (_notificationTimestamp == value) return; _notificationTimestamp = value; OnPropertyChanged("NotificationTimestamp"); }
        }
        /// <summary>
        /// Get ou Set Risk
        /// </summary>
        [DataMember]
        public double Risk
        {
            get { return _risk; }
            // Exact double comparison: assigning 0.3 where 0.1 + 0.2 was stored counts as a
            // change, because the two doubles differ in their last bit, and NaN always notifies.
            set { if (_risk == value) return; _risk = value; OnPropertyChanged("Risk"); }
        }
        /// <summary>
        /// Get ou Set RiskCriteria
        /// </summary>
        [DataMember]
        public double RiskCriteria
        {
            get { return _riskCriteria; }
            // Uses the same exact comparison as Risk; nothing here relates the two values or
            // bounds either one.
            set { if (_riskCriteria == value) return; _riskCriteria = value; OnPropertyChanged("RiskCriteria"); }
        }
        /// <summary>
        /// Get ou Set InstallationLocalName
        /// </summary>
        [DataMember]
        public string InstallationLocalName
        {
            get { return _installationLocalName; }
            // The display names are stored independently of their IDs, so changing
            // InstallationLocalId leaves this text untouched until it is set too.
            set { if (string.Equals(_installationLocalName, value)) return; _installationLocalName = value; OnPropertyChanged("InstallationLocalName"); }
        }
        /// <summary>
        /// Get ou Set PlanningGroupName
        /// </summary>
        [DataMember]
        public string PlanningGroupName
        {
            get { return _planningGroupName; }
            set { if (string.Equals(_planningGroupName, value)) return; _planningGroupName = value; OnPropertyChanged("PlanningGroupName"); }
        }
        /// <summary>
        /// Get ou Set NotificationTypeName
        /// </summary>
        [DataMember]
        public string NotificationTypeName
        {
            get { return _notificationTypeName; }
            set { if (string.Equals(_notificationTypeName, value)) return; _notificationTypeName = value; OnPropertyChanged("NotificationTypeName"); }
        }

        #endregion

        #region ... Fields...

        /// <summary>
        /// Backing fields; none is a DataMember, so serialization reads and writes through the
        /// properties above.
        /// </summary>
        private int _idNotificationSuggestion;
        private int _notificationTypeId;
        private int _installationLocalId;
        private int? _planningGroupId;
        private int? _workCenterId;
        private int? _consequenceID;
        private int? _symptomID;
        private string _workCenterName;
        private int _priorityId;
        private string _priorityName;
        private int _routeFeedbackDetailId;
        /// <summary>
        /// These three fields back the WorkNote properties; the names differ, but each pairs with
        /// exactly one property.
        /// </summary>
        private string _workChangeTitle;
        private string _workChangeDescription;
        private int _workChangeStatus;
        /// <summary>
        /// Compared with == in the ProcessStatus setter, so its default value holds until something
        /// assigns a different one.
        /// </summary>
        private WorkNoteSuggestionStatus _processStatus;
        private DateTime? _createdTimestamp;
        private DateTime? _editedTimestamp;
        private string _notification;
        private DateTime? _notificationTimestamp;
        private double _risk;
        private double _riskCriteria;
        private string _installationLocalName;
        private string _planningGroupName;
        private string _notificationTypeName;

        #endregion
    }
}
