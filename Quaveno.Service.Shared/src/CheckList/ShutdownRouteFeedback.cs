/*
 * Extends route feedback with the collections attached to a shutdown route: five dimension lists,
 * schedule details, feedback equipment, equipment executants, checklist detail rows and work order
 * items. The counters, completion values and status logic come unchanged from the base class, and
 * this type only stores lists. Each list property follows one pattern. It skips the assignment
 * when the new value equals the current one; otherwise it stores the value and raises a
 * notification for that property alone, since no computed value reads these lists.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.MaintenancePlanning;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class ShutdownRouteFeedback : RouteFeedback
    {
        /// <summary>
        /// None of these fields has an initializer, unlike the empty Equipments list in the base
        /// class, so each list reads as null until something assigns it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<Dimension> mDimensions1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<Dimension> mDimensions2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<Dimension> mDimensions3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<Dimension> mDimensions4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<Dimension> mDimensions5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<ScheduleDetail> mScheduleDetails;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<RouteFeedbackEquipment> mFeedbackEquipments;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<RouteFeedbackEquipmentExecutant> mEquipmentsExecutants;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ShutdownRouteFeedbackDetail> mChecklistFeedbackDetails;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<WorkOrderListItemShutdown> mWorkOrderItems;
        [DataMember]
        public IList<Dimension> Dimensions1
        {
            get => this.mDimensions1;
            set
            {
                // For ordinary list types Equals compares references, so only a different list
                // instance notifies; changing items inside the current list raises nothing.
                if (Equals(Dimensions1, value)) return;
                this.mDimensions1 = value;
                OnPropertyChanged(nameof(Dimensions1));
            }
        }
        [DataMember]
        public IList<Dimension> Dimensions2
        {
            get => this.mDimensions2;
            set
            {
                if (Equals(Dimensions2, value)) return;
                this.mDimensions2 = value;
                OnPropertyChanged(nameof(Dimensions2));
            }
        }
        [DataMember]
        public IList<Dimension> Dimensions3
        {
            get => this.mDimensions3;
            set
            {
                if (Equals(Dimensions3, value)) return;
                this.mDimensions3 = value;
                OnPropertyChanged(nameof(Dimensions3));
            }
        } 
        [DataMember]
        public IList<Dimension> Dimensions4
        {
            get => this.mDimensions4;
            set
            {
                if (Equals(Dimensions4, value)) return;
                this.mDimensions4 = value;
                OnPropertyChanged(nameof(Dimensions4));
            }
        }
        [DataMember]
        public IList<Dimension> Dimensions5
        {
            get => this.mDimensions5;
            set
            {
                if (Equals(Dimensions5, value)) return;
                this.mDimensions5 = value;
                OnPropertyChanged(nameof(Dimensions5));
            }
        }
        [DataMember]
        public IList<ScheduleDetail> ScheduleDetails
        {
            get => this.mScheduleDetails;
            set
            {
                if (Equals(ScheduleDetails, value)) return;
                this.mScheduleDetails = value;
                OnPropertyChanged(nameof(ScheduleDetails));
            }
        }
        [DataMember]
        public IList<RouteFeedbackEquipment> FeedbackEquipments
        {
            get => this.mFeedbackEquipments;
            set
            {
                if (Equals(FeedbackEquipments, value)) return;
                this.mFeedbackEquipments = value;
                OnPropertyChanged(nameof(FeedbackEquipments));
            }
        }
        [DataMember]
        public IList<RouteFeedbackEquipmentExecutant> EquipmentsExecutants
        {
            get => this.mEquipmentsExecutants;
            set
            {
                if (Equals(EquipmentsExecutants, value)) return;
                this.mEquipmentsExecutants = value;
                OnPropertyChanged(nameof(EquipmentsExecutants));
            }
        } 
        /// <summary>
        /// ChecklistFeedbackDetails and WorkOrderItems carry no DataMember attribute, and under
        /// DataContract members are opt-in. These two lists are therefore left out of the
        /// serialized form and are not filled from serialized data.
        /// </summary>
        public List<ShutdownRouteFeedbackDetail> ChecklistFeedbackDetails
        {
            get => this.mChecklistFeedbackDetails;
            set
            {
                if (Equals(ChecklistFeedbackDetails, value)) return;
                this.mChecklistFeedbackDetails = value;
                OnPropertyChanged(nameof(ChecklistFeedbackDetails));
            }
        }
        /// <summary>
        /// Like ChecklistFeedbackDetails, this list is not serialized, and its setter notifies only
        /// for its own name.
        /// </summary>
        public IList<WorkOrderListItemShutdown> WorkOrderItems
        {
            get => this.mWorkOrderItems;
            set
            {
                if (Equals(WorkOrderItems, value)) return;
                this.mWorkOrderItems = value;
                OnPropertyChanged(nameof(WorkOrderItems));
            }
        }
    }
}
