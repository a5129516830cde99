/*
 * Holds one schedule detail as a serializable data object that tracks changes, and converts it to
 * and from ScheduleDetail. Each public property is backed by a private field. Its setter returns
 * early when the incoming value equals the stored one; otherwise it stores the value and calls
 * OnPropertyChanged with the property's name, so that call happens only on a real change. The
 * DataMember Order values fix each member's place in the serialized form. The two implicit
 * operators copy members across by name and map Name to and from Task. Conversion from
 * ScheduleDetail also appends three collections into lists this object created itself.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
    /// <summary>
    /// DataContract makes serialization opt-in: only members marked DataMember are written. The
    /// private fields below therefore travel only through their properties, and any new property
    /// without DataMember would be left out of the serialized form.
    /// </summary>
    [DataContract]
    public class ScheduleDetailDTO : DataValidatingModel, IEntity<int>
    {
        /// <summary>
        /// Creating an instance through this constructor runs the field initializers. The five
        /// dimension lists and the executant, predecessor and feedback lists start empty rather
        /// than null, and CurveType starts as CurveType.Linear. A serializer that builds objects
        /// without running constructors, as DataContractSerializer does, skips these initializers,
        /// so a member missing from the payload stays null or at its type's default.
        /// </summary>
        public ScheduleDetailDTO()
        {
        }

        /// <summary>
        /// DataMember without a Name uses the property name in the serialized form. Renaming a
        /// property here therefore changes its serialized name as well as the name that nameof
        /// passes to OnPropertyChanged.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get => id;
            set
            {
                // Guard for the int key: setting ID to 7 when it already holds 7 returns here
                // without calling OnPropertyChanged, while setting 8 stores it and reports it. The
                // field is written before the call, so code run by OnPropertyChanged already reads
                // the new value.
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Required is a DataAnnotations attribute and takes effect only where validation reads it.
        /// Name has no initializer, so a new instance holds null until set, and both conversions
        /// map it to and from ScheduleDetail.Task.
        /// </summary>
        [DataMember(Order = 2)]
        [Required]
        public string Name
        {
            get => name;
            set
            {
                // Ordinal comparison matches characters exactly, with no culture or case rules.
                // Changing "Pump" to "pump" counts as a change and calls OnPropertyChanged, while
                // null to null, or identical text, returns early.
                if (string.Equals(name, value, StringComparison.Ordinal))
                {
                    return;
                }

                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember(Order = 3)]
        public int ScheduleID
        {
            get => scheduleID;
            set
            {
                // ScheduleID is a plain int, so a new instance already holds 0. Assigning 0 to it
                // returns early and calls nothing, the same as any other unchanged value.
                if (scheduleID == value)
                {
                    return;
                }

                scheduleID = value;
                OnPropertyChanged(nameof(ScheduleID));
            }
        }

        [DataMember(Order = 4)]
        public int? ParentID
        {
            get => parentID;
            set
            {
                // Lifted == on int?: null == null is true and returns early, while null against 5
                // is false and stores the 5. Clearing ParentID back to null from 5 also counts as
                // a change and is reported.
                if (ParentID == value)
                {
                    return;
                }

                parentID = value;
                OnPropertyChanged(nameof(ParentID));
            }
        }

        [DataMember(Order = 5)]
        public bool IsTask
        {
            get => isTask;
            set
            {
                // IsTask is copied unchanged by both conversions; assigning true when it is
                // already true does nothing.
                if (isTask == value)
                {
                    return;
                }

                isTask = value;
                OnPropertyChanged(nameof(IsTask));
            }
        }

        [DataMember(Order = 6)]
        public string WBS
        {
            get => wbs;
            set
            {
                // WBS is compared ordinally like the other strings, so a trailing space or a case
                // difference counts as a new value and is reported.
                if (string.Equals(wbs, value, StringComparison.Ordinal))
                {
                    return;
                }

                wbs = value;
                OnPropertyChanged(nameof(WBS));
            }
        }

        /// <summary>
        /// The installation-local group (ID, code, description, location, object type, criticality)
        /// uses the same guards: nullable ints use lifted equality and strings use ordinal
        /// equality. Each member is set independently, so nothing in this class keeps an ID and its
        /// matching text in step.
        /// </summary>
        [DataMember(Order = 7)]
        public int? InstallationLocalID
        {
            get => installationLocalID;
            set
            {
                if (InstallationLocalID == value)
                {
                    return;
                }

                installationLocalID = value;
                OnPropertyChanged(nameof(InstallationLocalID));
            }
        }

        [DataMember(Order = 8)]
        public string InstallationLocal
        {
            get => installationLocal;
            set
            {
                if (string.Equals(installationLocal, value, StringComparison.Ordinal))
                {
                    return;
                }

                installationLocal = value;
                OnPropertyChanged(nameof(InstallationLocal));
            }
        }

        /// <summary>
        /// Description of InstallationLocal
        /// </summary>
        [DataMember(Order = 9)]
        public string InstallationLocalDescription
        {
            get => installationLocalDescription;
            set
            {
                if (string.Equals(installationLocalDescription, value, StringComparison.Ordinal))
                {
                    return;
                }

                installationLocalDescription = value;
                OnPropertyChanged(nameof(InstallationLocalDescription));
            }
        }

        [DataMember(Order = 10)]
        public int? InstallationLocalLocationID
        {
            get => installationLocalLocationID;
            set
            {
                if (InstallationLocalLocationID == value)
                {
                    return;
                }

                installationLocalLocationID = value;
                OnPropertyChanged(nameof(InstallationLocalLocationID));
            }
        }

        [DataMember(Order = 11)]
        public string InstallationLocalLocation
        {
            get => installationLocalLocation;
            set
            {
                if (string.Equals(installationLocalLocation, value, StringComparison.Ordinal))
                {
                    return;
                }

                installationLocalLocation = value;
                OnPropertyChanged(nameof(InstallationLocalLocation));
            }
        }

        /// <summary>
        /// Setting InstallationLocalObjectTypeID reports only its own name;
        /// InstallationLocalObjectType must be assigned separately if both are meant to change.
        /// </summary>
        [DataMember(Order = 12)]
        public int? InstallationLocalObjectTypeID
        {
            get => installationLocalObjectTypeID;
            set
            {
                if (InstallationLocalObjectTypeID == value)
                {
                    return;
                }

                installationLocalObjectTypeID = value;
                OnPropertyChanged(nameof(InstallationLocalObjectTypeID));
            }
        }

        [DataMember(Order = 13)]
        public string InstallationLocalObjectType
        {
            get => installationLocalObjectType;
            set
            {
                if (string.Equals(installationLocalObjectType, value, StringComparison.Ordinal))
                {
                    return;
                }

                installationLocalObjectType = value;
                OnPropertyChanged(nameof(InstallationLocalObjectType));
            }
        }

        [DataMember(Order = 14)]
        public string InstallationLocalCriticality
        {
            get => installationLocalCriticality;
            set
            {
                if (string.Equals(installationLocalCriticality, value, StringComparison.Ordinal))
                {
                    return;
                }

                installationLocalCriticality = value;
                OnPropertyChanged(nameof(InstallationLocalCriticality));
            }
        }

        /// <summary>
        /// WorkCenterID and WorkCenter, like WorkOrderID and WorkOrder below, are separate members.
        /// Assigning one calls OnPropertyChanged only for that member's name.
        /// </summary>
        [DataMember(Order = 15)]
        public int? WorkCenterID
        {
            get => workCenterID;
            set
            {
                if (WorkCenterID == value)
                {
                    return;
                }

                workCenterID = value;
                OnPropertyChanged(nameof(WorkCenterID));
            }
        }

        [DataMember(Order = 16)]
        public string WorkCenter
        {
            get => workCenter;
            set
            {
                if (string.Equals(workCenter, value, StringComparison.Ordinal))
                {
                    return;
                }

                workCenter = value;
                OnPropertyChanged(nameof(WorkCenter));
            }
        }

        [DataMember(Order = 17)]
        public int? WorkOrderID
        {
            get => workOrderID;
            set
            {
                if (WorkOrderID == value)
                {
                    return;
                }

                workOrderID = value;
                OnPropertyChanged(nameof(WorkOrderID));
            }
        }

        [DataMember(Order = 18)]
        public string WorkOrder
        {
            get => workOrder;
            set
            {
                if (string.Equals(workOrder, value, StringComparison.Ordinal))
                {
                    return;
                }

                workOrder = value;
                OnPropertyChanged(nameof(WorkOrder));
            }
        }

        /// <summary>
        /// Identifier of the feedback detail
        /// </summary>
        [DataMember(Order = 19)]
        public int? RouteFeedBackDetaiID
        {
            get => routeFeedBackDetaiID;
            set
            {
                // The property name is used as written here, in nameof and in both conversions. A
                // change to it must be carried through all three places and also changes the
                // serialized name.
                if (RouteFeedBackDetaiID == value)
                {
                    return;
                }

                routeFeedBackDetaiID = value;
                OnPropertyChanged(nameof(RouteFeedBackDetaiID));
            }
        }

        /// <summary>
        /// Notification Id from work management
        /// </summary>
        [DataMember(Order = 20)]
        public int? NotificationID
        {
            get => notificationID;
            set
            {
                // A null NotificationID and a later numeric one differ under lifted equality, so
                // the first real assignment is always reported.
                if (NotificationID == value)
                {
                    return;
                }

                notificationID = value;
                OnPropertyChanged(nameof(NotificationID));
            }
        }

        /// <summary>
        /// Identifier of checklist option name
        /// </summary>
        [DataMember(Order = 21)]
        public int? CheckListOptionID
        {
            get => checkListOptionID;
            set
            {
                // The checklist option ID and name, and the option item ID and name below, are
                // four independent members. Each has its own guard and its own call to
                // OnPropertyChanged.
                if (CheckListOptionID == value)
                {
                    return;
                }

                checkListOptionID = value;
                OnPropertyChanged(nameof(CheckListOptionID));
            }
        }

        /// <summary>
        /// CheckList option name
        /// </summary>
        [DataMember(Order = 22)]
        public string CheckListOptionName
        {
            get => checkListOptionName;
            set
            {
                if (string.Equals(checkListOptionName, value, StringComparison.Ordinal))
                {
                    return;
                }

                checkListOptionName = value;
                OnPropertyChanged(nameof(CheckListOptionName));
            }
        }

        /// <summary>
        /// Identifier of checklist option item  name
        /// </summary>
        [DataMember(Order = 23)]
        public int? CheckListOptionItemID
        {
            get => checkListOptionItemID;
            set
            {
                if (CheckListOptionItemID == value)
                {
                    return;
                }

                checkListOptionItemID = value;
                OnPropertyChanged(nameof(CheckListOptionItemID));
            }
        }

        /// <summary>
        /// CheckList option item name
        /// </summary>
        [DataMember(Order = 24)]
        public string CheckListOptionItemName
        {
            get => checkListOptionItemName;
            set
            {
                if (string.Equals(checkListOptionItemName, value, StringComparison.Ordinal))
                {
                    return;
                }

                checkListOptionItemName = value;
                OnPropertyChanged(nameof(CheckListOptionItemName));
            }
        }

        [DataMember(Order = 25)]
        public DateTime? FeedbackTimestamp
        {
            get => feedbackTimestamp;
            set
            {
                // Lifted == on DateTime? compares ticks and ignores Kind. Going from null to any
                // timestamp is a change, and so is going from a timestamp back to null.
                if (FeedbackTimestamp == value)
                {
                    return;
                }

                feedbackTimestamp = value;
                OnPropertyChanged(nameof(FeedbackTimestamp));
            }
        }

        /// <summary>
        /// RouteFeedbackId is a non-nullable int, unlike the nullable RouteFeedBackDetaiID above,
        /// so an unset value reads as 0 rather than null.
        /// </summary>
        [DataMember(Order = 26)]
        public int RouteFeedbackId
        {
            get => routeFeedbackId;
            set
            {
                if (routeFeedbackId == value)
                {
                    return;
                }

                routeFeedbackId = value;
                OnPropertyChanged(nameof(RouteFeedbackId));
            }
        }

        /// <summary>
        /// PlannedStartTimestamp and PlannedEndTimestamp use UniversalDateTime rather than DateTime
        /// and are marked Required. No setter in this class checks that the end comes after the
        /// start; each accepts any value.
        /// </summary>
        [DataMember(Order = 27)]
        [Required]
        public UniversalDateTime PlannedStartTimestamp
        {
            get => plannedStartTimestamp;
            set
            {
                // EqualityComparer<UniversalDateTime>.Default uses the type's own equality,
                // through IEquatable when implemented or else Equals. Whether two timestamps count
                // as equal is therefore decided by UniversalDateTime, not by this setter.
                if (EqualityComparer<UniversalDateTime>.Default.Equals(plannedStartTimestamp, value))
                {
                    return;
                }

                plannedStartTimestamp = value;
                OnPropertyChanged(nameof(PlannedStartTimestamp));
            }
        }

        [DataMember(Order = 28)]
        [Required]
        public UniversalDateTime PlannedEndTimestamp
        {
            get => plannedEndTimestamp;
            set
            {
                if (EqualityComparer<UniversalDateTime>.Default.Equals(plannedEndTimestamp, value))
                {
                    return;
                }

                plannedEndTimestamp = value;
                OnPropertyChanged(nameof(PlannedEndTimestamp));
            }
        }

        [DataMember(Order = 29)]
        public DateTime? RealStartTimestamp
        {
            get => realStartTimestamp;
            set
            {
                // RealStartTimestamp and RealEndTimestamp may be null. The guard treats a switch
                // between null and a value as a change, and two values with the same ticks but a
                // different Kind as equal.
                if (RealStartTimestamp == value)
                {
                    return;
                }

                realStartTimestamp = value;
                OnPropertyChanged(nameof(RealStartTimestamp));
            }
        }

        [DataMember(Order = 30)]
        public DateTime? RealEndTimestamp
        {
            get => realEndTimestamp;
            set
            {
                if (RealEndTimestamp == value)
                {
                    return;
                }

                realEndTimestamp = value;
                OnPropertyChanged(nameof(RealEndTimestamp));
            }
        }

        [DataMember(Order = 31)]
        public double? ExpectedPercentage
        {
            get => expectedPercentage;
            set
            {
                // Nullable.Equals compares with double.Equals, under which NaN equals NaN, so
                // assigning double.NaN twice reports only the first assignment. null against null
                // is equal, while 0.5 against null is a change.
                if (Nullable.Equals(ExpectedPercentage, value))
                {
                    return;
                }

                expectedPercentage = value;
                OnPropertyChanged(nameof(ExpectedPercentage));
            }
        }

        [DataMember(Order = 32)]
        public double CompletedPercentage
        {
            get => completedPercentage;
            set
            {
                // Plain == on double behaves differently from the ExpectedPercentage guard. NaN ==
                // NaN is false, so assigning NaN again stores it and calls OnPropertyChanged every
                // time. 0.0 == -0.0 is true, so switching between the two zeros returns early and
                // keeps the old sign.
                if (completedPercentage == value)
                {
                    return;
                }

                completedPercentage = value;
                OnPropertyChanged(nameof(CompletedPercentage));
            }
        }

        /// <summary>
        /// Define 1st dimension attribute
        /// </summary>
        [DataMember(Order = 33)]
        public List<Dimension> Dimensions1 {
            get => dimensions1;
            set
            {
                // Equals on two lists is reference equality, because List<T> does not override it.
                // Assigning a new list with the same items counts as a change, while adding to or
                // removing from the stored list never reaches this setter and is never reported.
                // Assigning null is accepted and replaces the initial empty list.
                if (Equals(Dimensions1, value))
                {
                    return;
                }

                dimensions1 = value;
                OnPropertyChanged(nameof(Dimensions1));
            }
        }

        /// <summary>
        /// Define 2nd dimension attribute
        /// </summary>
        [DataMember(Order = 34)]
        public List<Dimension> Dimensions2 {
            get => dimensions2;
            set
            {
                // Dimensions2 through Dimensions5 follow the Dimensions1 rules: reference
                // comparison, in-place edits unreported, and null accepted.
                if (Equals(Dimensions2, value))
                {
                    return;
                }

                dimensions2 = value;
                OnPropertyChanged(nameof(Dimensions2));
            }
        }

        /// <summary>
        /// Define 3rd dimension attribute
        /// </summary>
        [DataMember(Order = 35)]
        public List<Dimension> Dimensions3 {
            get => dimensions3;
            set
            {
                if (Equals(Dimensions3, value))
                {
                    return;
                }

                dimensions3 = value;
                OnPropertyChanged(nameof(Dimensions3));
            }
        }

        /// <summary>
        /// Define 4th dimension attribute
        /// </summary>
        [DataMember(Order = 36)]
        public List<Dimension> Dimensions4 {
            get => dimensions4;
            set
            {
                if (Equals(Dimensions4, value))
                {
                    return;
                }

                dimensions4 = value;
                OnPropertyChanged(nameof(Dimensions4));
            }
        }

        /// <summary>
        /// Define 5th dimension attribute
        /// </summary>
        [DataMember(Order = 37)]
        public List<Dimension> Dimensions5 {
            get => dimensions5;
            set
            {
                if (Equals(Dimensions5, value))
                {
                    return;
                }

                dimensions5 = value;
                OnPropertyChanged(nameof(Dimensions5));
            }
        }

        [DataMember(Order = 38)]
        public CheckListCreationStatus ChecklistCreationStatus
        {
            get => checklistCreationStatus;
            set
            {
                // The guard uses == on CheckListCreationStatus, so what counts as equal depends on
                // that type. A new instance starts at the type's default, because the field has no
                // initializer.
                if (ChecklistCreationStatus == value)
                {
                    return;
                }

                checklistCreationStatus = value;
                OnPropertyChanged(nameof(ChecklistCreationStatus));
            }
        }

        [DataMember(Order = 39)]
        public CurveType CurveType
        {
            get => curveType;
            set
            {
                // CurveType starts as CurveType.Linear through its field initializer, so assigning
                // Linear to a freshly constructed instance returns here and calls nothing.
                if (curveType == value)
                {
                    return;
                }

                curveType = value;
                OnPropertyChanged(nameof(CurveType));
            }
        }

        /// <summary>
        /// Define the status of each detail item
        /// </summary>
        [DataMember(Order = 40)]
        public Status Status
        {
            get => status;
            set
            {
                // Status has no initializer, so a new instance holds the type's default. Assigning
                // that same default first is ignored, while any other value is reported.
                if (status == value)
                {
                    return;
                }

                status = value;
                OnPropertyChanged(nameof(Status));
            }
        }

        [DataMember(Order = 41)]
        public bool IsManualSchedule
        {
            get => isManualSchedule;
            set
            {
                // IsManualSchedule travels through both conversions, though at different points in
                // each initializer's order.
                if (isManualSchedule == value)
                {
                    return;
                }

                isManualSchedule = value;
                OnPropertyChanged(nameof(IsManualSchedule));
            }
        }

        [DataMember(Order = 42)]
        public bool IsFavorite {
            get => isFavorite;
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
        /// Duration in which  activity will be executed
        /// </summary>
        [DataMember(Order = 43)]
        public float Duration {
            get => duration;
            set
            {
                // Float equality is exact. 2.5f against 2.5f returns early, but a value computed
                // elsewhere and narrowed to float may differ in its last bit and count as a
                // change.
                if (duration == value)
                {
                    return;
                }

                duration = value;
                OnPropertyChanged(nameof(Duration));
            }
        }

        /// <summary>
        /// Work calendar to which activity will be executed.
        /// </summary>
        [DataMember(Order = 44)]
        public int? IdWorkCalendar {
            get => idWorkCalendar;
            set
            {
                if (IdWorkCalendar == value)
                {
                    return;
                }

                idWorkCalendar = value;
                OnPropertyChanged(nameof(IdWorkCalendar));
            }
        }

        /// <summary>
        /// User that edit this  schedule detail
        /// </summary>
        [DataMember(Order = 45)]
        public int EditedBy {
            get => editedBy;
            set
            {
                // EditedBy, EditedByName and EditedTimestamp are set independently. No other
                // setter updates them, so they hold whatever the caller or a conversion assigned.
                if (editedBy == value)
                {
                    return;
                }

                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// Task ID of the as master schedule detail 
        /// </summary>
        [DataMember(Order = 46)]
        public int IdTask {
            get => idTask;
            set
            {
                if (idTask == value)
                {
                    return;
                }

                idTask = value;
                OnPropertyChanged(nameof(IdTask));
            }
        }

        /// <summary>
        /// User full name that edit the detail.
        /// </summary>
        [DataMember(Order = 47)]
        public string EditedByName {
            get => editedByName;
            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        /// <summary>
        /// Last edited timestamp of the detail.
        /// </summary>
        [DataMember(Order = 48)]
        public DateTime EditedTimestamp {
            get => editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so the same reading marked Utc
                // and then Local counts as unchanged, and the Kind first stored is kept. DateTime
                // cannot be null, so an unset value is DateTime.MinValue.
                if (DateTime.Equals(editedTimestamp, value))
                {
                    return;
                }

                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>
        /// Resources list.If this is high, this is an executant (operation). If this is bottom, this is a skill requirement (operation requirement).
        /// </summary>
        [DataMember(Order = 49)]
        public List<ScheduleDetailsResources> Executants
        {
            get => executants;
            set
            {
                // Same reference rule as the dimension lists. Conversion from ScheduleDetail fills
                // this list with AddRange instead of assigning it, so this setter and its
                // OnPropertyChanged call are not used there.
                if (Equals(Executants, value))
                {
                    return;
                }

                executants = value;
                OnPropertyChanged(nameof(Executants));
            }
        }

        /// <summary>
        /// Predecessor detail list
        /// </summary>
        [DataMember(Order = 50)]
        public List<Predecessor> Predecessors
        {
            get => predecessors;
            set
            {
                // Predecessors, like CommentFeedbacks below, is compared by reference. Edits made
                // through the getter's list are not seen by this guard.
                if (Equals(Predecessors, value))
                {
                    return;
                }

                predecessors = value;
                OnPropertyChanged(nameof(Predecessors));
            }
        }

        /// <summary>
        /// Feedback details list
        /// </summary>
        [DataMember(Order = 51)]
        public List<ScheduleDetailsFeedback> CommentFeedbacks
        {
            get => commentFeedbacks;
            set
            {
                if (Equals(CommentFeedbacks, value))
                {
                    return;
                }

                commentFeedbacks = value;
                OnPropertyChanged(nameof(CommentFeedbacks));
            }
        }

        /// <summary>
        /// Builds a new ScheduleDetail by assigning members one by one, writing Name into Task.
        /// Because the operator is implicit, any place expecting a ScheduleDetail accepts a DTO
        /// without a cast. A null DTO throws NullReferenceException at the first read of sc.ID. The
        /// eight list members are passed as this DTO's own list references, so ScheduleDetail's
        /// setters decide whether the two objects end up sharing them.
        /// </summary>
        public static implicit operator ScheduleDetail(ScheduleDetailDTO sc) {
            // This initializer's order is the order in which the ScheduleDetail setters run. It
            // differs from the reverse conversion: IsManualSchedule comes near the end here, and
            // Executants, Predecessors and CommentFeedbacks are assigned directly rather than
            // appended.
            return new ScheduleDetail {
                ID = sc.ID,
                ScheduleID = sc.ScheduleID,
                Task = sc.Name,
                WBS = sc.WBS,
                Duration = sc.Duration,
                InstallationLocalID = sc.InstallationLocalID,
                InstallationLocal = sc.InstallationLocal,
                InstallationLocalDescription = sc.InstallationLocalDescription,
                InstallationLocalLocationID = sc.InstallationLocalLocationID,
                InstallationLocalLocation = sc.InstallationLocalLocation,
                InstallationLocalObjectTypeID = sc.InstallationLocalObjectTypeID,
                InstallationLocalObjectType = sc.InstallationLocalObjectType,
                InstallationLocalCriticality = sc.InstallationLocalCriticality,
                IsTask = sc.IsTask,
                NotificationID = sc.NotificationID,
                WorkCenterID = sc.WorkCenterID,
                WorkCenter = sc.WorkCenter,
                WorkOrder = sc.WorkOrder,
                WorkOrderID = sc.WorkOrderID,
                PlannedStartTimestamp = sc.PlannedStartTimestamp,
                PlannedEndTimestamp = sc.PlannedEndTimestamp,
                RealStartTimestamp = sc.RealStartTimestamp,
                RealEndTimestamp = sc.RealEndTimestamp,
                ParentID = sc.ParentID,
                Status =  sc.Status,
                CurveType = sc.CurveType,
                CheckListOptionID = sc.CheckListOptionID,
                CheckListOptionName = sc.CheckListOptionName,
                RouteFeedBackDetaiID = sc.RouteFeedBackDetaiID,
                FeedbackTimestamp = sc.FeedbackTimestamp,
                RouteFeedbackId = sc.RouteFeedbackId,
                ChecklistCreationStatus = sc.ChecklistCreationStatus,
                EditedBy = sc.EditedBy,
                EditedTimestamp = sc.EditedTimestamp,
                EditedByName = sc.EditedByName,
                CheckListOptionItemID = sc.CheckListOptionItemID,
                CheckListOptionItemName = sc.CheckListOptionItemName,
                CompletedPercentage = sc.CompletedPercentage,
                ExpectedPercentage = sc.ExpectedPercentage,
                IsFavorite = sc.IsFavorite,
                IsManualSchedule = sc.IsManualSchedule,
                IdWorkCalendar = sc.IdWorkCalendar,
                Executants = sc.Executants,
                Predecessors = sc.Predecessors,
                CommentFeedbacks = sc.CommentFeedbacks,
                Dimensions1 = sc.Dimensions1,
                Dimensions2 = sc.Dimensions2,
                Dimensions3 = sc.Dimensions3,
                Dimensions4 = sc.Dimensions4,
                Dimensions5 = sc.Dimensions5
            };
        }

        /// <summary>
        /// Builds a fresh DTO from a ScheduleDetail, reading Task into Name. Every assignment goes
        /// through the DTO setters, so OnPropertyChanged runs for each member whose value differs
        /// from the new object's starting value, for example any non-null string or a CurveType
        /// other than Linear. A null source throws at the first member read.
        /// </summary>
        public static implicit operator ScheduleDetailDTO(ScheduleDetail sc) {
            // Dimensions1 to Dimensions5 receive whatever list objects the source returns, without
            // copying. A null source list replaces the DTO's empty list with null.
            ScheduleDetailDTO scheduleDetailDTO = new ScheduleDetailDTO
            {
                ID = sc.ID,
                ScheduleID = sc.ScheduleID,
                Name = sc.Task,
                WBS = sc.WBS,
                Duration = sc.Duration,
                InstallationLocalID = sc.InstallationLocalID,
                InstallationLocal = sc.InstallationLocal,
                InstallationLocalDescription = sc.InstallationLocalDescription,
                InstallationLocalLocationID = sc.InstallationLocalLocationID,
                InstallationLocalLocation = sc.InstallationLocalLocation,
                InstallationLocalObjectTypeID = sc.InstallationLocalObjectTypeID,
                InstallationLocalObjectType = sc.InstallationLocalObjectType,
                InstallationLocalCriticality = sc.InstallationLocalCriticality,
                IsTask = sc.IsTask,
                IsManualSchedule = sc.IsManualSchedule,
                NotificationID = sc.NotificationID,
                WorkCenterID = sc.WorkCenterID,
                WorkCenter = sc.WorkCenter,
                WorkOrder = sc.WorkOrder,
                WorkOrderID = sc.WorkOrderID,
                PlannedStartTimestamp = sc.PlannedStartTimestamp,
                PlannedEndTimestamp = sc.PlannedEndTimestamp,
                RealStartTimestamp = sc.RealStartTimestamp,
                RealEndTimestamp = sc.RealEndTimestamp,
                ParentID = sc.ParentID,
                Status =  sc.Status,
                CurveType = sc.CurveType,
                CheckListOptionID = sc.CheckListOptionID,
                CheckListOptionName = sc.CheckListOptionName,
                RouteFeedBackDetaiID = sc.RouteFeedBackDetaiID,
                FeedbackTimestamp = sc.FeedbackTimestamp,
                RouteFeedbackId = sc.RouteFeedbackId,
                ChecklistCreationStatus = sc.ChecklistCreationStatus,
                EditedBy = sc.EditedBy,
                EditedTimestamp = sc.EditedTimestamp,
                EditedByName = sc.EditedByName,
                CheckListOptionItemID = sc.CheckListOptionItemID,
                CheckListOptionItemName = sc.CheckListOptionItemName,
                CompletedPercentage = sc.CompletedPercentage,
                ExpectedPercentage = sc.ExpectedPercentage,
                IsFavorite = sc.IsFavorite,
                IdWorkCalendar = sc.IdWorkCalendar,
                Dimensions1 = sc.Dimensions1,
                Dimensions2 = sc.Dimensions2,
                Dimensions3 = sc.Dimensions3,
                Dimensions4 = sc.Dimensions4,
                Dimensions5 = sc.Dimensions5
            };

            // Executants is not in the initializer, so the DTO keeps the empty list from its field
            // initializer and the source items are appended into it. The DTO's list is therefore a
            // separate list object holding the same items. AddRange changes the list in place, so
            // neither the setter nor OnPropertyChanged runs, and a null source list throws
            // ArgumentNullException.
            scheduleDetailDTO.Executants.AddRange(sc.Executants);
            // Because the items are appended rather than the list being assigned, later changes to
            // the source's Predecessors list do not appear in the DTO's list, unlike the
            // Dimensions lists above.
            scheduleDetailDTO.Predecessors.AddRange(sc.Predecessors);
            // Feedback items are appended the same way. If one of the three source lists is null,
            // the conversion throws partway through, after the earlier lists were filled, and no
            // DTO is returned.
            scheduleDetailDTO.CommentFeedbacks.AddRange(sc.CommentFeedbacks);
            
            return scheduleDetailDTO;
        }

        #region Attributes

        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from the debugger's variable windows,
        /// so an instance is inspected through its properties only. The attribute does not change
        /// run-time behaviour.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scheduleID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? parentID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isTask;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string wbs;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? installationLocalID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string installationLocal;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string installationLocalDescription;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? installationLocalLocationID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string installationLocalLocation;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? installationLocalObjectTypeID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string installationLocalObjectType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string installationLocalCriticality;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? workCenterID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string workCenter;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? workOrderID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string workOrder;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? routeFeedBackDetaiID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? notificationID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? checkListOptionID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string checkListOptionName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? checkListOptionItemID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string checkListOptionItemName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? feedbackTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int routeFeedbackId;

        /// <summary>
        /// No initializer: both planned timestamps start at UniversalDateTime's default until a
        /// setter or conversion assigns them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UniversalDateTime plannedStartTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UniversalDateTime plannedEndTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? realStartTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? realEndTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? expectedPercentage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double completedPercentage;

        /// <summary>
        /// Each dimension list starts empty, so a new object can be appended to without a null
        /// check. The getters return these instances directly, which lets callers change them
        /// without any setter or notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Dimension> dimensions1 = new List<Dimension>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Dimension> dimensions2 = new List<Dimension>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Dimension> dimensions3 = new List<Dimension>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Dimension> dimensions4 = new List<Dimension>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Dimension> dimensions5 = new List<Dimension>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CheckListCreationStatus checklistCreationStatus;

        /// <summary>
        /// Linear is the starting curve for objects built through the constructor, and the
        /// CurveType guard compares new values against it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CurveType curveType = CurveType.Linear;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Status status;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isManualSchedule;

        /// <summary>
        /// False is also bool's default, so this initializer leaves a new instance no different
        /// from one without it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isFavorite = false;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float duration;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? idWorkCalendar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idTask;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        /// <summary>
        /// The conversion from ScheduleDetail depends on this initializer. It never assigns
        /// Executants, so its AddRange call writes into the list created here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ScheduleDetailsResources> executants = new List<ScheduleDetailsResources>();

        /// <summary>
        /// Predecessors is also filled by AddRange in the conversion from ScheduleDetail, so this
        /// starting list is the one that receives the source items.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Predecessor> predecessors = new List<Predecessor>();

        /// <summary>
        /// The last of the three lists the conversion appends into; like the two above, it starts
        /// empty for every object built through the constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ScheduleDetailsFeedback> commentFeedbacks = new List<ScheduleDetailsFeedback>();

        #endregion
    }
}
