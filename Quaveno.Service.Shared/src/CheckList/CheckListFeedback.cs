using Quaveno.Service.Shared.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Checklist feedback is the item that contains CheckListItems with user response values.
    /// </summary>
    [DataContract]
    public class CheckListFeedback : ItemInfo
    {
        // Read by Quaveno.Mobile.Platform's offline store (OfflineDataService.SerializeAndSave).
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public int? ForeignID { get; set; }

        /// <summary>
        /// Changed and OnlyPermissionView keep their fields at the end of the class. Both start as
        /// false.
        /// </summary>
        private IList<RouteFeedbackDetail> _items;
        private int _routefeedbackID;
        private int _routeID;
        private int _notificationCount;
        private int _workOrderCount;
        private int _openNotificationCount;
        private int _openWorkorderCount;

        [DataMember]
        public IList<RouteFeedbackDetail> Items
        {
            get => _items;
            set
            {
                if (Equals(Items, value)) return;
                _items = value;
                OnPropertyChanged(nameof(Items));
            }
        }

        [DataMember]
        public int RouteFeedbackID
        {
            get => _routefeedbackID;
            set
            {
                if (_routefeedbackID == value) return;
                _routefeedbackID = value;
                OnPropertyChanged(nameof(RouteFeedbackID));
            }
        }

        [DataMember]
        public int RouteID
        {
            get => _routeID;
            set
            {
                if (_routeID == value) return;
                _routeID = value;
                OnPropertyChanged(nameof(RouteID));
            }
        }

        [DataMember]
        public int NotificationCount
        {
            get => _notificationCount;
            set
            {
                if (_notificationCount == value) return;
                _notificationCount = value;
                // The derived flags are notified together with the count, because they have no
                // setters of their own to raise events.
                OnPropertyChanged(nameof(HasNotifications));
                OnPropertyChanged(nameof(HasNotificationsOrWorkOrders));
                OnPropertyChanged(nameof(NotificationCount));
            }
        }

        [DataMember]
        public int WorkOrderCount
        {
            get => _workOrderCount;
            set
            {
                if (_workOrderCount == value) return;
                _workOrderCount = value;
                OnPropertyChanged(nameof(HasWorkOrders));
                OnPropertyChanged(nameof(HasNotificationsOrWorkOrders));
                OnPropertyChanged(nameof(WorkOrderCount));
            }
        }

        [DataMember]
        public int OpenNotificationCount
        {
            get => _openNotificationCount;
            set
            {
                if (_openNotificationCount == value) return;
                _openNotificationCount = value;
                OnPropertyChanged(nameof(HasOpenNotifications));
                OnPropertyChanged(nameof(OpenNotificationCount));
            }
        }

        [DataMember]
        public int OpenWorkOrderCount
        {
            get => _openWorkorderCount;
            set
            {
                if (_openWorkorderCount == value) return;
                _openWorkorderCount = value;
                OnPropertyChanged(nameof(HasOpenWorkOrders));
                OnPropertyChanged(nameof(OpenWorkOrderCount));
            }
        }

        /// <summary>
        /// Property to help on view -> User can controll open workorder content html
        /// </summary>
        public bool HasOpenWorkOrders => OpenWorkOrderCount > 0;

        /// <summary>
        /// Property to help on view
        /// </summary>
        public bool HasOpenNotifications => OpenNotificationCount > 0;

        /// <summary>
        /// Property to help on view -> User can controll only workorders content html
        /// </summary>
        public bool HasWorkOrders => WorkOrderCount > 0;

        /// <summary>
        /// Property to help on view -> User can controll only notifications content html
        /// </summary>
        public bool HasNotifications => NotificationCount > 0;

        /// <summary>
        /// Property to help on view -> User can controll notification or workorder content html
        /// </summary>
        public bool HasNotificationsOrWorkOrders => HasNotifications || HasWorkOrders;

        /// <summary>
        /// Property to help on view
        /// </summary>
        [DataMember]
        public bool Changed
        {
            get
            {
                return _Changed;
            }
            set
            {
                if (_Changed == value)
                    return;
                _Changed = value;
                OnPropertyChanged(nameof(Changed));
            }
        }

        /// <summary>
        /// Property to help on ui
        /// </summary>
        [DataMember]
        public bool OnlyPermissionView
        {
            get
            {
                return _OnlyPermissionView;
            }
            set
            {
                if (_OnlyPermissionView == value)
                    return;
                _OnlyPermissionView = value;
                OnPropertyChanged(nameof(OnlyPermissionView));
            }
        }

        private bool _Changed = false;

        private bool _OnlyPermissionView = false;
    }
}
