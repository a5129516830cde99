namespace Quaveno.Service.Shared.MaintenancePlanning
{
    using Ralronix.Domain.Common;
    using Ralronix.Domain.Interface;
    using Newtonsoft.Json;
    using Quaveno.Service.Shared.CheckList;
    using Quaveno.Service.Shared.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// The ScheduleDetail is a WBS, a task tree.
    /// </summary>
    [DataContract]
    public class ScheduleDetail : DataValidatingModel, IEntity<int>, INode<ScheduleDetail>
    {
        #region Model properties

        /// <summary>
        /// Gets or sets Primary key of ScheduleDetail, auto-increment
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets Foreign key of route header identifying the task
        /// </summary>
        [DataMember]
        public int ScheduleID { get; set; }

        #endregion Model properties

        #region Other properties
        /// <summary>
        /// Task is Required, so model validation rejects a null or empty name.
        /// </summary>
        [DataMember]
        [Required]
        public string Task { get; set; }

        /// <summary>
        /// Gets or sets work breakdown structure item
        /// </summary>
        [DataMember]
        public string WBS { get; set; }
        /// <summary>
        /// Gets or sets installation location
        /// </summary>
        [DataMember]
        public int? InstallationLocalID { get; set; }
        /// <summary>
        /// Gets or sets installation location
        /// </summary>
        [DataMember]
        public string InstallationLocal
        {
            get
            {
                return installationLocal;
            }

            set
            {
                // The compare is ordinal and case-sensitive, so "a" to "A" counts as a change and
                // raises all events.
                if (string.Equals(installationLocal, value, StringComparison.Ordinal))
                {
                    return;
                }

                installationLocal = value;
                // IsWorkOrder reads InstallationLocal, and IsTask and IsDirectory read
                // IsWorkOrder. The derived notifications must go out whenever the location
                // changes, or bound views keep showing the old classification.
                OnPropertyChanged(nameof(IsWorkOrder));
                OnPropertyChanged(nameof(IsTask));
                OnPropertyChanged(nameof(IsTaskItem));
                OnPropertyChanged(nameof(IsDirectory));
                OnPropertyChanged(nameof(InstallationLocal));
            }
        }
        /// <summary>
        /// Gets or sets installation location
        /// </summary>
        [DataMember]
        public string InstallationLocalDescription { get; set; }
        /// <summary>
        /// Gets or sets installation location
        /// </summary>
        [DataMember]
        public int? InstallationLocalLocationID { get; set; }
        /// <summary>
        /// Gets or sets installation location
        /// </summary>
        [DataMember]
        public string InstallationLocalLocation { get; set; }
        /// <summary>
        /// Gets or sets installation location
        /// </summary>
        [DataMember]
        public int? InstallationLocalObjectTypeID { get; set; }
        /// <summary>
        /// Gets or sets installation location
        /// </summary>
        [DataMember]
        public string InstallationLocalObjectType { get; set; }
        /// <summary>
        /// Gets or sets installation location
        /// </summary>
        [DataMember]
        public string InstallationLocalCriticality { get; set; }

        /// <summary>
        /// Gets or sets work order ID
        /// </summary>
        [DataMember]
        public int? WorkOrderID { get; set; }
        /// <summary>
        /// Gets or sets work order
        /// </summary>
        [DataMember]
        public string WorkOrder { get; set; }
        /// <summary>
        /// Gets or sets work center ID
        /// </summary>
        [DataMember]
        public int? WorkCenterID { get; set; }
        /// <summary>
        /// Gets or sets work center
        /// </summary>
        [DataMember]
        public string WorkCenter { get; set; }
        /// <summary>
        /// Gets or sets planned task start timestamp
        /// </summary>
        [DataMember]
        [Required]
        public DateTime PlannedStartTimestamp { get; set; }
        /// <summary>
        /// Gets or sets planned task end timestamp
        /// </summary>
        [DataMember]
        [Required]
        public DateTime PlannedEndTimestamp { get; set; }
        /// <summary>
        /// Gets or sets real task start timestamp
        /// </summary>
        [DataMember]
        public DateTime? RealStartTimestamp { get; set; }
        /// <summary>
        /// Gets or sets real task end timestamp
        /// </summary>
        [DataMember]
        public DateTime? RealEndTimestamp { get; set; }
        /// <summary>
        /// Gets or sets deadline for this task. 'Deadline' can violate predecessor dependencies!
        /// </summary>
        [DataMember]
        public DateTime? Deadline { get; set; }
        /// <summary>
        /// Gets or sets Gets or sets notification ID in case the record was created out of a notification
        /// </summary>
        [DataMember]
        public int? NotificationID { get; set; }
        /// <summary>
        /// Gets or sets task dimension marker I
        /// </summary>
        [DataMember]
        public List<Dimension> Dimensions1 { get; set; }
        /// <summary>
        /// Gets or sets task dimension marker II
        /// </summary>
        [DataMember]
        public List<Dimension> Dimensions2 { get; set; }
        /// <summary>
        /// Gets or sets task dimension marker III
        /// </summary>
        [DataMember]
        public List<Dimension> Dimensions3 { get; set; }
        /// <summary>
        /// Gets or sets task dimension marker IV
        /// </summary>
        [DataMember]
        public List<Dimension> Dimensions4 { get; set; }
        /// <summary>
        /// Gets or sets task dimension marker V.
        /// </summary>
        [DataMember]
        public List<Dimension> Dimensions5 { get; set; }
        /// <summary>
        /// This ID is non-nullable and defaults to 0 when no feedback is linked.
        /// </summary>
        [DataMember]
        public int RouteFeedbackId { get; set; }
        /// <summary>
        /// Null means no feedback detail is linked.
        /// </summary>
        [DataMember]
        public int? RouteFeedBackDetaiID { get; set; }
        /// <summary>
        /// Gets or sets route feedback detail time stamp of last executant feedback
        /// </summary>
        [DataMember]
        public DateTime? FeedbackTimestamp { get; set; }

        /// <summary>
        /// Gets or sets executants who have reported progress
        /// </summary>
        [DataMember]
        public ICollection<SimpleFeedback> Feedbacks
        {
            get
            {
                return feedbacks;
            }

            set
            {
                // Equals on the collection compares by reference for List. Re-assigning the same
                // list after changing its contents raises no HasFeedback notification.
                if (Equals(Feedbacks, value))
                {
                    return;
                }

                feedbacks = value;
                OnPropertyChanged(nameof(HasFeedback));
                OnPropertyChanged(nameof(Feedbacks));
            }
        }

        /// <summary>
        /// Gets or sets comments of the route feedback details
        /// </summary>
        public ICollection<Comment> RouteFeedbackDetailComments
        {
            get
            {
                return routeFeedbackDetailComments;
            }

            set
            {
                // This property carries no DataMember, so it is left out of serialization and of
                // Copy. A copy starts with an empty list.
                if (Equals(RouteFeedbackDetailComments, value))
                {
                    return;
                }

                routeFeedbackDetailComments = value;
                OnPropertyChanged(nameof(HasFeedback));
                OnPropertyChanged(nameof(RouteFeedbackDetailComments));
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether  route feedback detail(s) are available in which Feedback comment
        /// not equals to empty or null
        /// </summary>
        [DataMember]
        public bool HasFeedback
        {
            get
            {
                // Feedbacks, RouteFeedbackDetailComments and CommentFeedbacks must not be null
                // here, or reading HasFeedback throws. Any non-empty collection makes this true
                // whatever flag was stored, so the flag can only add a true, never hide existing
                // feedback.
                return Feedbacks.Count > 0 || RouteFeedbackDetailComments.Count > 0 || CommentFeedbacks.Count > 0 || _hasFeedback == true;
            }

            set
            {
                if (HasFeedback == value)
                {
                    return;
                }

                // The stored flag keeps the collection state at the time of setting. Setting false
                // while any collection has items stores true, so the property still reads true and
                // the change is ignored.
                _hasFeedback = Feedbacks.Count > 0 || RouteFeedbackDetailComments.Count > 0 || CommentFeedbacks.Count > 0 || value;
                OnPropertyChanged(nameof(HasFeedback));
            }
        }

        /// <summary>
        /// Gets or sets checklist option ID
        /// </summary>
        [DataMember]
        public int? CheckListOptionID { get; set; }
        /// <summary>
        /// Gets or sets checklist option name
        /// </summary>
        [DataMember]
        public string CheckListOptionName { get; set; }
        /// <summary>
        /// Gets or sets checklist option item ID
        /// </summary>
        [DataMember]
        public int? CheckListOptionItemID { get; set; }
        /// <summary>
        /// Gets or sets checklist option item name
        /// </summary>
        [DataMember]
        public string CheckListOptionItemName { get; set; }
        /// <summary>
        /// Gets or sets checklist status
        /// </summary>
        [DataMember]
        public CheckListCreationStatus ChecklistCreationStatus
        {
            get
            {
                return checklistCreationStatus;
            }

            set
            {
                if (checklistCreationStatus == value)
                {
                    return;
                }

                // HasChecklist is derived from this status, with None meaning no checklist, so it
                // is announced as well.
                checklistCreationStatus = value;
                OnPropertyChanged(nameof(HasChecklist));
                OnPropertyChanged(nameof(ChecklistCreationStatus));
            }
        }
        /// <summary>
        /// Gets a value indicating whether set if task has checklist details
        /// </summary>
        public bool HasChecklist { get => this.ChecklistCreationStatus != CheckListCreationStatus.None; }
        /// <summary>
        /// Gets or sets curve type
        /// </summary>
        [DataMember]
        public CurveType CurveType
        {
            get
            {
                return curveType;
            }

            set
            {
                if (curveType == value)
                {
                    return;
                }

                curveType = value;
                OnPropertyChanged(nameof(CurveType));
            }
        }
        /// <summary>
        /// Gets or sets status in which route feedback detail/executant has given the feedback
        /// </summary>
        [DataMember]
        public Status Status { get; set; }
        /// <summary>
        /// Gets or sets route detail duration
        /// </summary>
        [DataMember]
        public float Duration { get; set; }
        /// <summary>
        /// Gets or sets Id of the person who edited this route detail at last
        /// </summary>
        [DataMember]
        public int EditedBy { get; set; }
        /// <summary>
        /// Gets or sets name of the person who edited this route detail at last
        /// </summary>
        [DataMember]
        public string EditedByName { get; set; }
        /// <summary>
        /// Gets or sets time stamp of the last change made to this particular route detail
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp { get; set; }
        /// <summary>
        /// Gets or sets list of executants that are assigned to the task
        /// </summary>
        [DataMember]
        public IList<ScheduleDetailsResources> Executants { get; set; } = new List<ScheduleDetailsResources>();
        /// <summary>
        /// Gets or sets predecessor opportunities for this work order
        /// </summary>
        [DataMember]
        public IList<Predecessor> Predecessors { get; set; } = new List<Predecessor>();
        /// <summary>
        /// Gets or sets executants who have reported progress
        /// </summary>
        [DataMember]
        public IList<ScheduleDetailsFeedback> CommentFeedbacks
        {
            get
            {
                return commentFeedbacks;
            }

            set
            {
                if (Equals(CommentFeedbacks, value))
                {
                    return;
                }

                // HasFeedback counts this list, so it is re-announced along with the property.
                commentFeedbacks = value;
                OnPropertyChanged(nameof(HasFeedback));
                OnPropertyChanged(nameof(CommentFeedbacks));
            }
        }
        /// <summary>
        /// Gets or sets project completion percentage for this particular route detail
        /// </summary>
        [DataMember]
        public double? ProjectPercentage { get; set; }
        /// <summary>
        /// Gets or sets percentage that is expected as on current time based on the 'PlannedStartTimestamp' and 'PlannedEndTimestamp'
        /// and the current system time
        /// </summary>
        [DataMember]
        public double? ExpectedPercentage { get; set; }
        /// <summary>
        /// Gets or sets how much percentage has been completed for this particular route detail, based on the feedbacks given by executants
        /// </summary>
        [DataMember]
        public double CompletedPercentage { get; set; }
        /// <summary>
        /// Gets or sets percentage gap for each route detail, based on the current completed percentage and the current expected percentage
        /// </summary>
        [DataMember]
        public double? GapPercentage { get; set; }
        /// <summary>
        /// Gets or sets timespan that is set as working progress/work hours for this route detail
        /// </summary>
        [DataMember]
        public TimeSpan WorkHours { get; set; }
        /// <summary>
        /// Gets or sets the progress that exists between the start timestamp and current timestamp (in hours)
        /// </summary>
        [DataMember]
        public TimeSpan WorkProgress { get; set; }
        /// <summary>
        /// Gets or sets the expected work progress that would have happened if this had progressed absolutely in the time between its start timestamp and current timestamp
        /// </summary>
        [DataMember]
        public TimeSpan ExpectedWorkProgress { get; set; }
        /// <summary>
        /// Gets or sets time span gap in hours for each route detail
        /// </summary>
        [DataMember]
        public TimeSpan? GapInHour { get; set; }
        /// <summary>
        /// Gets or sets time span gap in work hours for each route detail
        /// </summary>
        [DataMember]
        public TimeSpan? GapInWorkHours { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether references should be removed
        /// </summary>
        [DataMember]
        public bool ShouldRemoveReferences
        {
            get
            {
                return shouldRemoveReferences;
            }

            set
            {
                if (shouldRemoveReferences == value)
                {
                    return;
                }

                shouldRemoveReferences = value;
                OnPropertyChanged(nameof(ShouldRemoveReferences));
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether set if a work/checklist execution has started or not
        /// </summary>
        [DataMember]
        public bool IsDirty
        {
            get
            {
                return isDirty;
            }

            set
            {
                if (isDirty == value)
                {
                    return;
                }

                isDirty = value;
                OnPropertyChanged(nameof(IsDirty));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether work order is rescheduled or not if rescheduled indicate it with True
        /// </summary>
        [DataMember]
        public bool IsRescheduled
        {
            get
            {
                return isRescheduled;
            }

            set
            {
                if (isRescheduled == value)
                {
                    return;
                }

                isRescheduled = value;
                OnPropertyChanged(nameof(IsRescheduled));
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the task is on the critical path of the schedule
        /// </summary>
        [DataMember]
        public bool IsCriticalPath
        {
            get
            {
                return isCriticalPath;
            }

            set
            {
                if (isCriticalPath == value)
                {
                    return;
                }

                isCriticalPath = value;
                OnPropertyChanged(nameof(IsCriticalPath));
            }
        }
        /// <summary>
        /// Gets or sets the slack time in the schedule.
        /// <para>The slack time is a calculated value from the result of the critical path method.</para>
        /// </summary>
        [DataMember]
        public TimeSpan SlackTime
        {
            get
            {
                return slackTime;
            }

            set
            {
                // Two spans are equal when their tick counts match, so assigning the same duration
                // again raises nothing.
                if (TimeSpan.Equals(slackTime, value))
                {
                    return;
                }

                slackTime = value;
                OnPropertyChanged(nameof(SlackTime));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether indicates if the schedule is calculated based on a manual anchor
        /// </summary>
        [DataMember]
        public bool IsManualSchedule
        {
            get
            {
                return isManualSchedule;
            }

            set
            {
                if (isManualSchedule == value)
                {
                    return;
                }

                isManualSchedule = value;
                OnPropertyChanged(nameof(IsManualSchedule));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether set to true if indicates its a favorite task selected by user in planning board
        /// </summary>
        [DataMember]
        public bool IsFavorite
        {
            get
            {
                return isFavorite;
            }

            set
            {
                if (isFavorite == value)
                {
                    return;
                }

                isFavorite = value;
                OnPropertyChanged(nameof(IsFavorite));
            }
        }

        /// <summary>
        /// Gets or sets work schedule ID
        /// </summary>
        [DataMember]
        public int? IdWorkCalendar { get; set; }

        #endregion

        #region explicit tree

        /// <summary>
        /// Gets or sets parent of current item
        /// </summary>
        [DataMember]
        public int? ParentID { get; set; }
        /// <summary>
        /// Gets or sets parent of this node
        /// </summary>
        [DataMember]
        public ScheduleDetail Parent
        {
            get => parent;
            set
            {
                if (Equals(parent, value))
                {
                    return;
                }

                parent = value;
                // IsTaskItem depends on the parent's IsTask, so replacing the parent has to
                // re-announce it.
                OnPropertyChanged(nameof(IsTaskItem));
                OnPropertyChanged(nameof(Parent));
            }
        }

        /// <summary>
        /// Gets or sets list of children of this node
        /// </summary>
        [DataMember]
        public IList<ScheduleDetail> Children
        {
            get => children;
            set
            {
                if (Equals(Children, value))
                {
                    return;
                }

                children = value;
                // Every classifier depends on Children, so all of them are re-announced. The
                // compare is by reference. Adding to or removing from the same list raises
                // nothing, so only assigning a new list refreshes the derived values.
                OnPropertyChanged(nameof(IsLeafNode));
                OnPropertyChanged(nameof(IsSummaryTask));
                OnPropertyChanged(nameof(IsDirectory));
                OnPropertyChanged(nameof(IsWorkOrder));
                OnPropertyChanged(nameof(IsTask));
                OnPropertyChanged(nameof(IsTaskItem));
                OnPropertyChanged(nameof(Children));
            }
        }

        /// <summary>
        /// Gets or sets id of the route detail this will be referencing data from route detail to planning board and work calendar,route detail id will act as primary key for planning board and work calendar.
        /// </summary>
        [DataMember]
        public int IdTask { get; set; }
        #endregion

        #region Calculatable properties (only from view)
        /// <summary>
        /// Gets the absolute duration, which is the timespan between PlannedStartTimestamp and PlannedEndTimestamp.
        /// </summary>
        public TimeSpan AbsoluteDuration => PlannedEndTimestamp - PlannedStartTimestamp;
        /// <summary>
        /// Gets a value indicating whether this instance of ScheduleDetails is a leaf (has no children)
        /// </summary>
        public bool IsLeafNode => !(Children?.Count > 0);

        /// <summary>
        /// Gets a value indicating whether it's a task
        /// </summary>
        [DataMember]
        public bool IsTask
        {
            get
            {
                // A work order always reads as a task, whatever was stored. The stored value is
                // nullable, and a null is treated as false.
                return IsWorkOrder || isTask == true;
            }

            set
            {
                if (IsTask == value)
                {
                    return;
                }

                // A node that is currently a work order stores true even when false is assigned.
                // If it later stops being a work order, it still reads as a task until this is set
                // again.
                isTask = IsWorkOrder || value;
                // IsTaskItem is raised here even though it reads Parent.IsTask, not this node.
                // Listeners on children would need their own notification.
                OnPropertyChanged(nameof(IsTaskItem));
                OnPropertyChanged(nameof(IsDirectory));
                OnPropertyChanged(nameof(IsTask));
            }
        }

        /// <summary>
        /// Gets a value indicating whether if its a Task item
        /// </summary>
        public bool IsTaskItem => Parent?.IsTask ?? false;
        /// <summary>
        /// Gets a value indicating whether the node has links to work orders and is not a work order, which means it's a summary task
        /// </summary>
        public bool IsSummaryTask => Children?.Count > 0;

        /// <summary>
        /// Gets a value indicating whether the node is a directory which has children, but has no link to other entities
        /// </summary>
        public bool IsDirectory => (Children?.Count > 0) && WorkOrderID == null && IsTask == false;

        #endregion

        /// <summary>
        /// This property is private and get-only, but it is marked DataMember. Every other
        /// classifier (IsTask, IsDirectory) derives from it, and every setter that feeds it raises
        /// change events for those classifiers.
        /// </summary>
        [DataMember]
        private bool IsWorkOrder
        {
            get
            {
                // The property is true only if all three hold: a non-blank InstallationLocal, a
                // WorkOrderID above zero, and a Children list that is null or empty. The
                // lifted comparison null > 0 is false, so a null Children list passes, as does an
                // empty list. For example, InstallationLocal set, WorkOrderID 7 and Children
                // null or empty gives true, but the same node with children gives false.
                return
                    !string.IsNullOrWhiteSpace(InstallationLocal) &&
                    (WorkOrderID != null && WorkOrderID > 0) &&
                    !(Children?.Count > 0);
            }
        }

        /// <summary>
        /// Copy route details with references, usefull to keep reference to all properties
        /// </summary>
        /// <returns>Copied instance of current object</returns>
        public ScheduleDetail Copy()
        {
            // TypeNameHandling.Objects writes the runtime type of each object, so derived types
            // come back as the same type. PreserveReferencesHandling.Objects writes shared objects
            // once and refers back to them. Without it, the Parent and Children links would loop
            // without end during serialization.
            JsonSerializerSettings jsonSetting = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Objects,
                PreserveReferencesHandling = PreserveReferencesHandling.Objects
            };
            // Because the class is a DataContract, only DataMember members take part.
            // RouteFeedbackDetailComments and the computed properties without DataMember are not
            // carried over, and they take their defaults in the copy.
            string routeDetailString = JsonConvert.SerializeObject(this, jsonSetting);
            // The result is a new graph, and nothing in it is shared with this instance. Parent is
            // serialized too, so copying a child node also copies its ancestors and their other
            // children.
            return JsonConvert.DeserializeObject<ScheduleDetail>(routeDetailString.ToString(), jsonSetting);
        }

        private string installationLocal;
        /// <summary>
        /// Null means no flag was ever set, and the getter treats it as false.
        /// </summary>
        private bool? _hasFeedback;
        private CheckListCreationStatus checklistCreationStatus;
        private bool shouldRemoveReferences;
        private bool isDirty;
        private bool isRescheduled;
        private bool isCriticalPath;
        private TimeSpan slackTime;
        private bool isManualSchedule;
        private ScheduleDetail parent;
        /// <summary>
        /// Null means never set, and the getter treats it as false.
        /// </summary>
        private bool? isTask;

        #region restricting object reference tracing
        /// <summary>
        /// These fields start with empty lists so that HasFeedback and the tree classifiers can
        /// read Count on a new instance without a null check.
        /// </summary>
        private ICollection<SimpleFeedback> feedbacks = new List<SimpleFeedback>();
        private ICollection<Comment> routeFeedbackDetailComments = new List<Comment>();
        /// <summary>
        /// A new node starts with the S-curve until a value is assigned.
        /// </summary>
        private CurveType curveType = CurveType.SCurve;
        private IList<ScheduleDetailsFeedback> commentFeedbacks = new List<ScheduleDetailsFeedback>();
        private bool isFavorite = false;
        /// <summary>
        /// A new node starts with an empty list. IsLeafNode reads it as a leaf, and IsWorkOrder
        /// treats it the same as a null list.
        /// </summary>
        private IList<ScheduleDetail> children = new List<ScheduleDetail>();
        #endregion restricting object reference tracing
    }
}
