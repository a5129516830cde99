/*
 * Models checklist data used with the assistant. It has an attachment that adds comments, a
 * checklist item that extends a described item with its checklist, the chosen option's ID, name
 * and factor, an optional detail ID, a route feedback detail and an order. It also has a brief
 * option with ID, name and factor. Every setter stores and notifies only when the new value
 * differs from the current one.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.CheckList.Assistant
{
    public class ChecklistItemAttachmentDTO : AttachmentDTO
    {
        /// <summary>
        /// Unlike the other members here, Comments has no DataMember attribute, so its
        /// serialization follows the rules set by the inherited AttachmentDTO.
        /// </summary>
        private string comments;

        public string Comments
        {
            get => comments;
            set
            {
                if (string.Equals(comments, value)) return;
                comments = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// DataMember orders start at 8. Under DataContractSerializer the base class's members are
    /// written before these, and within this class lower orders come first.
    /// </summary>
    public class AssistantChecklistItemDTO : DescribedItem
    {
        private IList<ChecklistItemAttachmentDTO> attachments;
        private int checklistID;
        /// <summary>
        /// This is nullable, so "no detail" is kept apart from an ID of 0.
        /// </summary>
        private int? checklistItemDetailID;
        private string selectedChecklistItemName;
        private float? selectedChecklistItemFactor;
        private int checklistOptionID;
        private int routeFeedbackDetailID;
        private int order;

        [DataMember(Order = 8)]
        public IList<ChecklistItemAttachmentDTO> Attachments
        {
            get => attachments;
            set
            {
                // Equals on an IList is by reference for ordinary lists, so replacing the list
                // with a copy still notifies, while editing items in place does not.
                if (Equals(Attachments, value)) return;
                attachments = value;
                OnPropertyChanged();
            }
        }

        [DataMember(Order = 9)]
        public int ChecklistID
        {
            get => checklistID;
            set
            {
                if (checklistID == value) return;
                checklistID = value;
                OnPropertyChanged();
            }
        }
        
        [DataMember(Order = 11)]
        public int? ChecklistItemDetailID
        {
            get => checklistItemDetailID;
            set
            {
                // Nullable.Equals counts null to null as unchanged and null to 0 as a change.
                if (Nullable.Equals(ChecklistItemDetailID, value)) return;
                checklistItemDetailID = value;
                OnPropertyChanged();
            }
        }

        [DataMember(Order = 12)]
        public string SelectedChecklistItemName
        {
            get => selectedChecklistItemName;
            set
            {
                if (string.Equals(selectedChecklistItemName, value)) return;
                selectedChecklistItemName = value;
                OnPropertyChanged();
            }
        }

        [DataMember(Order = 13)]
        public float? SelectedChecklistItemFactor
        {
            get => selectedChecklistItemFactor;
            set
            {
                // This goes through float.Equals, so NaN equals NaN here. Assigning NaN twice
                // notifies once, but in ChecklistOptionBriefDTO.Factor the == test notifies on
                // every NaN.
                if (Nullable.Equals(SelectedChecklistItemFactor, value)) return;
                selectedChecklistItemFactor = value;
                OnPropertyChanged();
            }
        }

        [DataMember(Order = 14)]
        public int ChecklistOptionID
        {
            get => checklistOptionID;
            set
            {
                // The ID defaults to 0, so assigning 0 to a fresh object raises no notification.
                if (checklistOptionID == value) return;
                checklistOptionID = value;
                OnPropertyChanged();
            }
        }

        [DataMember(Order = 15)]
        public int RouteFeedbackDetailID
        {
            get => routeFeedbackDetailID;
            set
            {
                if (routeFeedbackDetailID == value) return;
                routeFeedbackDetailID = value;
                OnPropertyChanged();
            }
        }

        [DataMember(Order = 16)]
        public int Order
        {
            get => order;
            set
            {
                if (order == value) return;
                order = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// This uses the fully qualified DataValidatingModel base and has no serialization attributes,
    /// so serialization follows that base type's rules.
    /// </summary>
    public class ChecklistOptionBriefDTO : Ralronix.Domain.Common.DataValidatingModel
    {
        private int id;
        private string name;
        private float factor;

        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged();
            }
        }

        public string Name
        {
            get => name;
            set
            {
                if (string.Equals(name, value)) return;
                name = value;
                OnPropertyChanged();
            }
        }

        public float Factor
        {
            get => factor;
            set
            {
                // The == operator on float is exact: NaN never equals itself, so assigning NaN
                // always notifies. Values such as 0.1f and 0.1000001f count as different.
                if (factor == value) return;
                factor = value;
                OnPropertyChanged();
            }
        }
    }
}
