/*
 * Models one feedback entry on a route checklist item as a serializable object that reports its
 * own changes. Each stored value has a setter that ignores an unchanged value, stores the new one
 * and then raises notifications for the property and for every computed property derived from it,
 * such as SelectedOption, Status and Ok. Status and LastStatus turn the chosen option's Factor
 * into a RiskFactorStatus, and RouteType decides which mapping is used. The OnPropertyChanged
 * override keeps a handler on the Comments and Attachments collections, so adding or removing
 * items in place also refreshes the Has* flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Entities;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.RiskBasedMaintenance;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Only members marked DataMember are part of the data contract, so Suggestions and the
    /// IgnoreDataMember computed properties are not carried by serialization and are rebuilt or
    /// recomputed from the carried values.
    /// </summary>
    [DataContract]
    public class RouteFeedbackDetail : ItemInfo
    {
        private UniversalDateTime? _timestamp;
        private InterfaceStatus _interfaceStatus;
        private IList<AttachmentDTO> _attachments;
        private IList<AttachmentDTO> _checkListItemAttachments;
        private IList<Comment> _comments;
        private IList<NotificationSuggestion> _suggestions;
        private int _routeFeedbackID;
        private int? _checkListOptionID;
        private int _installationLocalID;
        private int _editedBy;
        private string _editedByName;
        /// <summary>
        /// Selections are kept as option IDs, not option objects; SelectedOption and
        /// LastSelectedOption look them up in _options on every read, so they stay consistent
        /// whether the ID or the list changes.
        /// </summary>
        private int? _selectedOptionID;
        private int? _lastSelectedOptionID;
        private IList<CheckListItemOption> _options;
        private int? _notificationID;
        private int? _workOrderID;
        private byte _processStatus;
        private int? _workCenterID;
        private int? _consequenceID;
        private int? _symptomID;
        private RouteType _routeType;
        private WorkNoteSuggestCalculation _workNoteSuggestCalculation;
        private bool _isDirty = false;

        /// <summary>
        /// Starts every collection empty so the Has* flags, AvailableOptions and DefaultOption see
        /// lists rather than null. Plain List&lt;T&gt; instances raise no collection events, so the
        /// collection hook only takes effect once an INotifyCollectionChanged list such as
        /// ObservableCollection&lt;T&gt; is assigned.
        /// </summary>
        public RouteFeedbackDetail()
        {
            Comments = new List<Comment>();
            Attachments = new List<AttachmentDTO>();
            Options = new List<CheckListItemOption>();
            CheckListItemAttachments = new List<AttachmentDTO>();
            Suggestions = new List<NotificationSuggestion>();
        }

        [DataMember]
        public UniversalDateTime? Timestamp
        {
            get => _timestamp;
            set
            {
                if (Equals(Timestamp, value)) return;
                _timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        [DataMember]
        public InterfaceStatus InterfaceStatus
        {
            get => _interfaceStatus;
            set
            {
                if (_interfaceStatus == value) return;
                _interfaceStatus = value;
                OnPropertyChanged(nameof(InterfaceStatus));
            }
        }

        [DataMember]
        public IList<AttachmentDTO> Attachments
        {
            get => _attachments;
            set
            {
                // A different list instance counts as a change even with the same items, unless
                // its type overrides Equals. Attachments itself is excluded from rehooking in
                // OnPropertyChanged, so it is the HasAttachments notification, raised after the
                // field is stored, that subscribes the new list.
                if (Equals(Attachments, value)) return;
                _attachments = value;
                OnPropertyChanged(nameof(HasAttachments));
                OnPropertyChanged(nameof(HasAttachmentsOrComments));
                OnPropertyChanged(nameof(Attachments));
            }
        }

        [DataMember]
        public IList<AttachmentDTO> CheckListItemAttachments
        {
            get => _checkListItemAttachments;
            set
            {
                if (Equals(CheckListItemAttachments, value)) return;
                _checkListItemAttachments = value;
                OnPropertyChanged(nameof(CheckListItemAttachments));
            }
        }

        [DataMember]
        public IList<Comment> Comments
        {
            get => _comments;
            set
            {
                // As with Attachments, the HasComments notification raised after the field is
                // stored is what hooks the new list, because Comments itself is excluded in
                // OnPropertyChanged.
                if (Equals(Comments, value)) return;
                _comments = value;
                OnPropertyChanged(nameof(HasComments));
                OnPropertyChanged(nameof(HasAttachmentsOrComments));
                OnPropertyChanged(nameof(Comments));
            }
        }

        /// <summary>
        /// Has no DataMember, so it is not carried by serialization; HasSuggestions tolerates a
        /// null list.
        /// </summary>
        public IList<NotificationSuggestion> Suggestions
        {
            get => _suggestions;
            set
            {
                if (Equals(Suggestions, value)) return;
                _suggestions = value;
                OnPropertyChanged(nameof(HasSuggestions));
                OnPropertyChanged(nameof(Suggestions));
            }
        }


        [DataMember]
        public int RouteFeedbackID
        {
            get => _routeFeedbackID;
            set
            {
                if (_routeFeedbackID == value) return;
                _routeFeedbackID = value;
                OnPropertyChanged(nameof(RouteFeedbackID));
            }
        }

        [DataMember]
        public int? CheckListOptionID
        {
            get => _checkListOptionID;
            set
            {
                if (CheckListOptionID == value) return;
                _checkListOptionID = value;
                OnPropertyChanged(nameof(CheckListOptionID));
            }
        }

        [DataMember]
        public int InstallationLocalID
        {
            get => _installationLocalID;
            set
            {
                if (_installationLocalID == value) return;
                _installationLocalID = value;
                OnPropertyChanged(nameof(InstallationLocalID));
            }
        }

        /// <summary>
        /// ID of the user who did the report.
        /// </summary>
        [DataMember]
        public int EditedBy
        {
            get => _editedBy;
            set
            {
                if (_editedBy == value) return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }


        /// <summary>
        /// Name of the user who did the report.
        /// </summary>
        [DataMember]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                // Ordinal comparison, so names that differ only in letter case still count as a
                // change and raise a notification.
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember] public int? SelectedOptionID
        {
            get => _selectedOptionID;
            set
            {
                if (_selectedOptionID == value) return;
                _selectedOptionID = value;
                // Every value computed from the selected ID is re-announced: SelectedOption,
                // AvailableOptions (which leaves out the selection), Status and Ok.
                OnPropertyChanged(nameof(SelectedOption));
                OnPropertyChanged(nameof(AvailableOptions));
                OnPropertyChanged(nameof(Status));
                OnPropertyChanged(nameof(Ok));
                OnPropertyChanged(nameof(SelectedOptionID));
            }
        }

        [DataMember]
        public int? LastSelectedOptionID
        {
            get => _lastSelectedOptionID;
            set
            {
                if (LastSelectedOptionID == value) return;
                _lastSelectedOptionID = value;
                // The previous selection feeds LastSelectedOption, LastStatus and HasLastStatus,
                // so all three are re-announced with it.
                OnPropertyChanged(nameof(LastSelectedOption));
                OnPropertyChanged(nameof(LastStatus));
                OnPropertyChanged(nameof(HasLastStatus));
                OnPropertyChanged(nameof(LastSelectedOptionID));
            }
        }

        [DataMember]
        public IList<CheckListItemOption> Options
        {
            get => _options;
            set
            {
                if (Equals(Options, value)) return;
                _options = value;
                // Replacing the option list can change every option-derived value, including the
                // default and out-of-service picks, so all of them are re-announced. Items added
                // or removed inside the existing list raise none of these.
                OnPropertyChanged(nameof(AvailableOptions));
                OnPropertyChanged(nameof(SelectedOption));
                OnPropertyChanged(nameof(Status));
                OnPropertyChanged(nameof(Ok));
                OnPropertyChanged(nameof(LastSelectedOption));
                OnPropertyChanged(nameof(LastStatus));
                OnPropertyChanged(nameof(HasLastStatus));
                OnPropertyChanged(nameof(DefaultOption));
                OnPropertyChanged(nameof(OutOfSeviceOption));
                OnPropertyChanged(nameof(Options));
            }
        }

        [DataMember]
        public int? NotificationID
        {
            get => _notificationID;
            set
            {
                if (NotificationID == value) return;
                _notificationID = value;
                OnPropertyChanged(nameof(NotificationID));
            }
        }

        [DataMember]
        public int? WorkOrderID
        {
            get => _workOrderID;
            set
            {
                if (WorkOrderID == value) return;
                _workOrderID = value;
                OnPropertyChanged(nameof(WorkOrderID));
            }
        }

        [DataMember]
        public byte ProcessStatus
        {
            get => _processStatus;
            set
            {
                if (_processStatus == value) return;
                _processStatus = value;
                OnPropertyChanged(nameof(ProcessStatus));
            }
        }
        [DataMember]
        public int? WorkCenterID
        {
            get => _workCenterID;
            set
            {
                if (WorkCenterID == value) return;
                _workCenterID = value;
                OnPropertyChanged(nameof(WorkCenterID));
            }
        }

        [DataMember]
        public int? ConsequenceID
        {
            get => _consequenceID;
            set
            {
                if (ConsequenceID == value) return;
                _consequenceID = value;
                OnPropertyChanged(nameof(ConsequenceID));
            }
        }

        [DataMember]
        public int? SymptomID
        {
            get => _symptomID;
            set
            {
                if (SymptomID == value) return;
                _symptomID = value;
                OnPropertyChanged(nameof(SymptomID));
            }
        }


        [IgnoreDataMember]
        public IEnumerable<CheckListItemOption> AvailableOptions
        {
            // The filter is lazy and runs again on each enumeration, so it always reflects the
            // current selection. Options are compared with the != operator; with no selection
            // SelectedOption is null and every non-null option is returned.
            get { return Options.Where(option => option != SelectedOption); }
        }

        [IgnoreDataMember]
        public override bool? Ok
        {
            get
            {
                // Optimum and Ok map to true and Alarm to false. Any other status, including
                // Warning and the Undefined given by a missing factor, maps to null; a
                // non-inspection factor of 0.5, for example, gives Warning and so null.
                switch (Status)
                {
                    case RiskFactorStatus.Optimum:
                    case RiskFactorStatus.Ok: return true;
                    case RiskFactorStatus.Alarm: return false;
                    default: return null;
                }
            }
        }

        [IgnoreDataMember]
        public CheckListItemOption SelectedOption
        {
            get
            {
                // Returns null when Options is null or no option's ID equals SelectedOptionID; if
                // two options share an ID, the first in list order wins.
                return Options?.FirstOrDefault(o => o.ID == SelectedOptionID);
            }
        }

        [DataMember]
        public bool IsDirty
        {
            // The dirty flag is a data member, so its value travels with the object; nothing in
            // this class sets it.
            get { return _isDirty; }
            set
            {
                if (_isDirty == value) return;
                _isDirty = value;
                OnPropertyChanged(nameof(IsDirty));
            }
        }

        [IgnoreDataMember]
        public CheckListItemOption LastSelectedOption => Options?.FirstOrDefault(o => o.ID == LastSelectedOptionID);

        /// <summary>
        /// Falls back from the first option flagged IsDefault to the first option in the list, and
        /// gives null when the list is empty.
        /// </summary>
        [IgnoreDataMember]
        public CheckListItemOption DefaultOption => Options.FirstOrDefault(o => o.IsDefault) ?? Options.FirstOrDefault();

        /// <summary>
        /// Prefers the first option flagged OutOfServiceOption and otherwise takes the last option,
        /// so options [A, B, C] with none flagged give C; an empty list gives null.
        /// </summary>
        [IgnoreDataMember]
        public CheckListItemOption OutOfSeviceOption => Options.FirstOrDefault(o => o.OutOfServiceOption) ?? Options.LastOrDefault();


        [IgnoreDataMember]
        public bool HasAttachments => Attachments != null && Attachments.Any();

        [IgnoreDataMember]
        public bool HasComments => Comments != null && Comments.Any();

        [IgnoreDataMember]
        public bool HasSuggestions => Suggestions != null && Suggestions.Any();

        [IgnoreDataMember]
        public bool HasAttachmentsOrComments => HasAttachments || HasComments;


        /// <summary>
        ///     The type of inspection performed.
        /// </summary>
        /// <value>Inspection, Maintenance or Operator.</value>
        [DataMember]
        public RouteType RouteType
        {
            get => _routeType;
            set
            {
                // RouteType selects the mapping from factor to status, so changing it re-announces
                // Status, Ok and LastStatus even though no option changed.
                if (_routeType == value) return;
                _routeType = value;
                OnPropertyChanged(nameof(Status));
                OnPropertyChanged(nameof(Ok));
                OnPropertyChanged(nameof(LastStatus));
                OnPropertyChanged(nameof(RouteType));
            }
        }

        /// <summary>
        ///     This is a calculated property based on the SelectedOption.Factor and
        ///     the RouteType.
        /// </summary>
        [IgnoreDataMember]
        public RiskFactorStatus Status => GetRiskStatus(this);


        /// <summary>
        /// Mirrors Status but reads LastSelectedOption, so the previous answer is judged under the
        /// current RouteType; with no last selection the factor is null.
        /// </summary>
        [IgnoreDataMember]
        public RiskFactorStatus LastStatus => GetLastRiskStatus(this);

        /// <summary>
        /// This is a helper property used to check if Status has LastStatus.
        /// </summary>
        [IgnoreDataMember]
        public bool HasLastStatus => LastSelectedOption != null;

        [DataMember]
        public WorkNoteSuggestCalculation WorkNoteSuggestCalculation
        {
            get => _workNoteSuggestCalculation;
            set
            {
                // Only the reference held here is compared and announced; property changes made
                // inside the calculation object are not forwarded by this class.
                if (Equals(_workNoteSuggestCalculation, value)) return;
                _workNoteSuggestCalculation = value;
                OnPropertyChanged(nameof(WorkNoteSuggestCalculation));
            }
        }


        /// <summary>
        /// Runs the base notification first. Then, for any property except Attachments and
        /// Comments, it removes and re-adds the collection handler on both lists, which keeps
        /// exactly one subscription per current list however many notifications fire.
        /// </summary>
        public override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            var exclude = new[] {nameof(Attachments), nameof(Comments)};

            if (exclude.Contains(propertyName)) return;
            RefreshCollectionNotifications(Comments as System.Collections.Specialized.INotifyCollectionChanged);
            RefreshCollectionNotifications(Attachments as System.Collections.Specialized.INotifyCollectionChanged);
        }       

        public override string ToString()
        {
            // A one-line summary for diagnostics; SubjectID from the base type is printed under
            // the label ChecklistItemID, and Option is blank when no option resolves.
            return
                $"{{ID: {ID}, Option: '{SelectedOption?.Name}', SelectedOptionID: {SelectedOptionID}, Timestamp: '{Timestamp}', EditedBy: {EditedBy}, EditedByName = '{EditedByName}', RouteFeedbackID: {RouteFeedbackID}, InstallationLocalID: {InstallationLocalID}, ChecklistItemID: {SubjectID}}}";
        }

        #region Private

        private static RiskFactorStatus GetRiskStatus(RouteFeedbackDetail item)
        {
            // A missing selection gives a null factor. Inspection routes hand the factor to the
            // ToInspectionRiskStatus extension, and every other RouteType uses the fixed
            // thresholds of GetRiskStatusAsNonInspection.
            var value = item.SelectedOption?.Factor;
            switch (item.RouteType)
            {
                case RouteType.Inspection: return GetRiskStatusAsInspection(value);
                default: return GetRiskStatusAsNonInspection(value);
            }
        }

        /// <summary>
        /// Uses the same route-type dispatch as GetRiskStatus but on LastSelectedOption, so current
        /// and previous statuses share one threshold scheme.
        /// </summary>
        private static RiskFactorStatus GetLastRiskStatus(RouteFeedbackDetail item)
        {
            var value = item.LastSelectedOption?.Factor;
            switch (item.RouteType)
            {
                case RouteType.Inspection: return GetRiskStatusAsInspection(value);
                default: return GetRiskStatusAsNonInspection(value);
            }
        }

        private static RiskFactorStatus GetRiskStatusAsInspection(float? factor)
        {
            return factor.ToInspectionRiskStatus();
        }

        private static RiskFactorStatus GetRiskStatusAsNonInspection(float? factor)
        {
            // The bands in effect are: above 0.6 is Ok, above 0.2 up to 0.6 is Warning, and 0.2 or
            // below (including negatives) is Alarm. For example 0.7 gives Ok, 0.5 gives Warning
            // and 0.2 gives Alarm. A null factor gives Undefined, and Optimum is never returned
            // here.
            if (factor == null) return RiskFactorStatus.Undefined;

            if (factor > 0.8) return RiskFactorStatus.Ok;
            if (factor > 0.6f) return RiskFactorStatus.Ok;
            if (factor > 0.4) return RiskFactorStatus.Warning;
            if (factor > 0.2f) return RiskFactorStatus.Warning;
            return RiskFactorStatus.Alarm;
        }

        private void RefreshCollectionNotifications(
            System.Collections.Specialized.INotifyCollectionChanged notifyCollectionChanged)
        {
            // A plain list fails the as-cast in OnPropertyChanged and arrives here as null, so
            // nothing is hooked.
            if (notifyCollectionChanged == null) return;
            // Removing before adding makes the subscription idempotent, so repeated property
            // notifications never stack duplicate handlers on one collection.
            notifyCollectionChanged.CollectionChanged -= NotifyCollectionChangedOnCollectionChanged;
            notifyCollectionChanged.CollectionChanged += NotifyCollectionChangedOnCollectionChanged;
        }

        private void NotifyCollectionChangedOnCollectionChanged(
            object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Any add, remove or reset in a hooked collection re-announces both collections and
            // the Has* flags, so bindings such as HasAttachmentsOrComments update without a setter
            // call.
            NotifyAllPropertiesChanged(new[] {nameof(Attachments), nameof(Comments), nameof(HasAttachments),
                nameof(HasComments), nameof(HasSuggestions), nameof(HasAttachmentsOrComments)});
        }

        #endregion
    }
}
