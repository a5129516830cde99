/*
 * Holds one checklist answer on a commissioning route: its route, equipment, checklist and option
 * identifiers, the display text for each, who edited it and when, its percent complete, and its
 * comments, attachments, action plans and history. Each setter returns early when the new value
 * equals the stored one, so OnPropertyChanged runs only on a real change. The three Has flags read
 * true when either their stored flag or the matching list says so, and replacing one of those
 * lists also notifies its flag. Every public property except IsDetailLoaded is a data contract
 * member serialized in its Order.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

#endregion

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Only DataMember properties are serialized, and their Order values fix the element order, so
    /// renumbering one changes the layout every reader of this contract sees.
    /// </summary>
    [DataContract]
    public class CommissioningDetailedItem : DataValidatingModel, IEntity, IEntity<int>
    {
        /// <summary>
        /// Backing fields start at their defaults until set: 0 for the ints, false for the flags,
        /// and null for the strings, nullables and lists.
        /// </summary>
        private int id;
        private int routeID;
        private int routeEquipmentID;
        private int routeFeedbackID;
        private int installationLocalID;
        private int checklistID;
        private int checklistItemID;
        private int checkListOptionDetailID;
        /// <summary>
        /// These three fields hold only the flag that was set or deserialized; the public Has
        /// getters combine each one with the contents of its list.
        /// </summary>
        private bool _hasAttachments;
        private bool _hasComments;
        private bool _hasActionPlans;
        private DateTime? timestamp;
        private int? editedBy;
        private string route;
        private string group;
        private string description;
        private string installationLocal;
        private string catalog;
        private string checkList;
        private string checkListItem;
        private string checkListOptionDetail;
        private string editedByName;
        private double? percentComplete;
        private IList<Comment> comments;
        private IList<AttachmentDTO> attachments;
        private IList<ActionPlanDTO> actionPlans;
        private IList<FeedbackHistoryDTO> history;
        /// <summary>
        /// Never serialized, so a received copy does not carry the sender's value.
        /// </summary>
        private bool isDetailLoaded;

        /// <summary>
        /// The lists are created here so that a new instance built with this constructor has empty
        /// lists rather than null; the Has getters still check for null in case a list is set to
        /// null later.
        /// </summary>
        public CommissioningDetailedItem()
        {
            // This assigns through the setters rather than the fields, and each field is still
            // null at this point, so the equality check fails and Comments and HasComments are
            // each notified once here.
            Comments = new List<Comment>();
            Attachments = new List<AttachmentDTO>();
            ActionPlans = new List<ActionPlanDTO>();
            History = new List<FeedbackHistoryDTO>();
        }

        [DataMember(Order = 1)]
        public int RouteID
        {
            get => routeID;
            // Every setter below follows this pattern: an equal value returns before assignment,
            // so setting the same number twice raises one notice only.
            set
            {
                if (routeID == value) return;
                routeID = value;
                OnPropertyChanged("RouteID");
            }
        }

        [DataMember(Order = 2)]
        public int RouteEquipmentID
        {
            get => routeEquipmentID;
            set
            {
                if (routeEquipmentID == value) return;
                routeEquipmentID = value;
                OnPropertyChanged("RouteEquipmentID");
            }
        }

        [DataMember(Order = 3)]
        public int RouteFeedbackID
        {
            get => routeFeedbackID;
            set
            {
                if (routeFeedbackID == value) return;
                routeFeedbackID = value;
                OnPropertyChanged("RouteFeedbackID");
            }
        }

        [DataMember(Order = 4)]
        public int InstallationLocalID
        {
            get => installationLocalID;
            set
            {
                if (installationLocalID == value) return;
                installationLocalID = value;
                OnPropertyChanged("InstallationLocalID");
            }
        }

        [DataMember(Order = 5)]
        public int ChecklistID
        {
            get => checklistID;
            set
            {
                if (checklistID == value) return;
                checklistID = value;
                OnPropertyChanged("ChecklistID");
            }
        }

        [DataMember(Order = 6)]
        public int ChecklistItemID
        {
            get => checklistItemID;
            set
            {
                if (checklistItemID == value) return;
                checklistItemID = value;
                OnPropertyChanged("ChecklistItemID");
            }
        }

        [DataMember(Order = 7)]
        public int CheckListOptionDetailID
        {
            get => checkListOptionDetailID;
            set
            {
                if (checkListOptionDetailID == value) return;
                checkListOptionDetailID = value;
                OnPropertyChanged("CheckListOptionDetailID");
            }
        }

        [DataMember(Order = 8)]
        public bool HasAttachments
        {
            // True when the stored flag is set or the list has at least one item; a null list
            // counts as empty. Example: with the flag false and two attachments the getter returns
            // true, and setting it to false still leaves it true.
            get => _hasAttachments || (Attachments != null && Attachments.Any());
            set
            {
                // The early return compares against the stored flag, not the getter's result, so
                // setting true while the list already has items still changes the flag and raises
                // a notice.
                if (_hasAttachments == value) return;
                _hasAttachments = value;
                OnPropertyChanged("HasAttachments");
            }
        }

        [DataMember(Order = 9)]
        public bool HasComments
        {
            // Same rule as HasAttachments, applied to the Comments list.
            get => _hasComments || (Comments != null && Comments.Any());
            set
            {
                if (_hasComments == value) return;
                _hasComments = value;
                OnPropertyChanged("HasComments");
            }
        }

        [DataMember(Order = 11)]
        public bool HasActionPlans
        {
            // Same rule as HasAttachments, applied to the ActionPlans list.
            get => _hasActionPlans || (ActionPlans != null && ActionPlans.Any());
            set
            {
                if (_hasActionPlans == value) return;
                _hasActionPlans = value;
                OnPropertyChanged("HasActionPlans");
            }
        }

        [DataMember(Order = 12)]
        public DateTime? Timestamp
        {
            get => timestamp;
            set
            {
                // Nullable equality treats null as equal to null and never equal to a date, so
                // moving between null and a value always notifies.
                if (timestamp == value) return;
                timestamp = value;
                OnPropertyChanged("Timestamp");
            }
        }

        [DataMember(Order = 13)]
        public int? EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember(Order = 14)]
        public string Route
        {
            get => route;
            set
            {
                if (route == value) return;
                route = value;
                OnPropertyChanged("Route");
            }
        }

        [DataMember(Order = 15)]
        public string Group
        {
            get => group;
            set
            {
                if (group == value) return;
                group = value;
                OnPropertyChanged("Group");
            }
        }

        [DataMember(Order = 16)]
        public string Description
        {
            get => description;
            set
            {
                if (description == value) return;
                description = value;
                OnPropertyChanged("Description");
            }
        }

        [DataMember(Order = 17)]
        public string InstallationLocal
        {
            get => installationLocal;
            set
            {
                if (installationLocal == value) return;
                installationLocal = value;
                OnPropertyChanged("InstallationLocal");
            }
        }

        [DataMember(Order = 18)]
        public string Catalog
        {
            get => catalog;
            set
            {
                if (catalog == value) return;
                catalog = value;
                OnPropertyChanged("Catalog");
            }
        }

        [DataMember(Order = 19)]
        public string CheckList
        {
            get => checkList;
            set
            {
                if (checkList == value) return;
                checkList = value;
                OnPropertyChanged("CheckList");
            }
        }

        [DataMember(Order = 20)]
        public string CheckListItem
        {
            get => checkListItem;
            set
            {
                if (checkListItem == value) return;
                checkListItem = value;
                OnPropertyChanged("CheckListItem");
            }
        }

        [DataMember(Order = 21)]
        public string CheckListOptionDetail
        {
            get => checkListOptionDetail;
            set
            {
                if (checkListOptionDetail == value) return;
                checkListOptionDetail = value;
                OnPropertyChanged("CheckListOptionDetail");
            }
        }

        [DataMember(Order = 22)]
        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (editedByName == value) return;
                editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember(Order = 23)]
        public double? PercentComplete
        {
            get => percentComplete;
            set
            {
                // For double?, NaN never equals itself, so assigning NaN again passes this check
                // and notifies every time.
                if (percentComplete == value) return;
                percentComplete = value;
                OnPropertyChanged("PercentComplete");
            }
        }

        [DataMember(Order = 24)]
        public IList<Comment> Comments
        {
            get => comments;
            set
            {
                // For a List<T>, Equals tests reference identity, so a new list with the same
                // items counts as a change. Adding to or removing from the current list goes
                // through no setter, so neither Comments nor HasComments is notified then.
                if (Equals(Comments, value)) return;

                comments = value;
                // HasComments is raised as well because its getter reads this list, so anything
                // bound to the flag refreshes when the list is swapped.
                OnPropertyChanged("HasComments");
                OnPropertyChanged("Comments");
            }
        }

        [DataMember(Order = 25)]
        public IList<AttachmentDTO> Attachments
        {
            get => attachments;
            set
            {
                if (Equals(Attachments, value)) return;

                attachments = value;
                // HasAttachments is raised because its getter depends on this list.
                OnPropertyChanged("HasAttachments");
                OnPropertyChanged("Attachments");
            }
        }

        [DataMember(Order = 26)]
        public IList<ActionPlanDTO> ActionPlans
        {
            get => actionPlans;
            set
            {
                if (Equals(ActionPlans, value)) return;

                actionPlans = value;
                OnPropertyChanged("HasActionPlans");
                OnPropertyChanged("ActionPlans");
            }
        }

        [DataMember(Order = 27)]
        public IList<FeedbackHistoryDTO> History
        {
            get => history;
            set
            {
                // History has no derived flag, so only History itself is notified.
                if (Equals(History, value)) return;
                history = value;
                OnPropertyChanged("History");
            }
        }

        /// <summary>
        /// Serialized last, at Order 28, after all the other members.
        /// </summary>
        [DataMember(Order = 28)]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// IgnoreDataMember keeps this flag out of serialization, so it stays local to the instance
        /// it was set on.
        /// </summary>
        [IgnoreDataMember]
        public bool IsDetailLoaded
        {
            get => isDetailLoaded;
            set
            {
                if (isDetailLoaded == value) return;
                isDetailLoaded = value;
                OnPropertyChanged("IsDetailLoaded");
            }
        }
    }
}
