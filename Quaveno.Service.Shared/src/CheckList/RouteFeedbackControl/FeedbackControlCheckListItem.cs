/*
 * Checklist item model that holds two option lists, "from" and "to", plus the ID selected in each.
 * SelectedOptionFromDetail and SelectedOptionToDetail are not serialized; every read looks them up
 * in the matching list by ID. Setting a list or a selected ID also raises the notification for the
 * looked-up property so that listeners re-read it. Setting a looked-up property writes back only
 * the ID. Because only the IDs and lists are serialized, the selected objects come back after
 * deserialization once both the list and the ID are present.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.CheckList.RouteFeedbackControl
{
    [DataContract]
    public class FeedbackControlCheckListItem : PropertyChangedNotifier, IItem
    {
        private int _id;
        private string _name;
        private int _checklistOptionsID;
        /// <summary>
        /// This holds the options offered for the "from" selection; while it is null,
        /// SelectedOptionFromDetail reads null.
        /// </summary>
        private List<FeedbackControlCheckListItemOptionDetail> _optionFromDetails;
        private List<FeedbackControlCheckListItemOptionDetail> _optionToDetails;
        private int? _routeFeedbackDetailDetailID;
        private int? _selectedOptionFromDetailID;
        private int? _selectedOptionToDetailID;
        private int? _oldSelectedOptionDetailID;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, System.StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        public int ChecklistOptionsID
        {
            get => _checklistOptionsID;
            set
            {
                if (_checklistOptionsID == value) return;
                _checklistOptionsID = value;
                OnPropertyChanged(nameof(ChecklistOptionsID));
            }
        }

        [DataMember]
        public List<FeedbackControlCheckListItemOptionDetail> OptionFromDetails
        {
            get => _optionFromDetails;
            set
            {
                // List equality here is by reference. A new list with equal contents still counts
                // as a change, while adding to or removing from the same list in place raises
                // nothing.
                if (Equals(_optionFromDetails, value)) return;
                _optionFromDetails = value;
                // The selected option is looked up in this list, so replacing the list can change
                // which object it resolves to, or turn it into null.
                OnPropertyChanged(nameof(SelectedOptionFromDetail));
                OnPropertyChanged(nameof(OptionFromDetails));
            }
        }

        [DataMember]
        public List<FeedbackControlCheckListItemOptionDetail> OptionToDetails
        {
            get => _optionToDetails;
            set
            {
                if (Equals(_optionToDetails, value)) return;
                _optionToDetails = value;
                OnPropertyChanged(nameof(SelectedOptionToDetail));
                OnPropertyChanged(nameof(OptionToDetails));
            }
        }

        [DataMember]
        public int? RouteFeedbackDetailDetailID
        {
            get => _routeFeedbackDetailDetailID;
            set
            {
                if (_routeFeedbackDetailDetailID == value) return;
                _routeFeedbackDetailDetailID = value;
                OnPropertyChanged(nameof(RouteFeedbackDetailDetailID));
            }
        }

        [DataMember]
        public int? SelectedOptionFromDetailID
        {
            get => _selectedOptionFromDetailID;
            set
            {
                if (_selectedOptionFromDetailID == value) return;
                _selectedOptionFromDetailID = value;
                // The derived object is announced too, since its getter reads this ID.
                OnPropertyChanged(nameof(SelectedOptionFromDetail));
                OnPropertyChanged(nameof(SelectedOptionFromDetailID));
            }
        }

        [DataMember]
        public int? SelectedOptionToDetailID
        {
            get => _selectedOptionToDetailID;
            set
            {
                if (_selectedOptionToDetailID == value) return;
                _selectedOptionToDetailID = value;
                OnPropertyChanged(nameof(SelectedOptionToDetail));
                OnPropertyChanged(nameof(SelectedOptionToDetailID));
            }
        }

        [DataMember]
        public int? OldSelectedOptionDetailID
        {
            get => _oldSelectedOptionDetailID;
            set
            {
                if (_oldSelectedOptionDetailID == value) return;
                _oldSelectedOptionDetailID = value;
                OnPropertyChanged(nameof(OldSelectedOptionDetailID));
            }
        }

        [IgnoreDataMember]
        public FeedbackControlCheckListItemOptionDetail SelectedOptionFromDetail
        {
            // This is a linear search by ID. It returns null when the list is null or no option
            // matches. A null ID matches nothing, because comparing an int with a null int? is
            // false.
            get => OptionFromDetails?.FirstOrDefault(o => o.ID == SelectedOptionFromDetailID);
            set
            {
                if (Equals(SelectedOptionFromDetail, value)) return;
                // Setting an option that is not in OptionFromDetails still stores its ID, but the
                // getter returns null until the list contains that ID. Passing null clears the
                // selection.
                SelectedOptionFromDetailID = value?.ID;
                OnPropertyChanged(nameof(SelectedOptionFromDetail));
            }
        }

        [IgnoreDataMember]
        public FeedbackControlCheckListItemOptionDetail SelectedOptionToDetail
        {
            // Unlike the "from" lookup, this tests for a null ID first. The result is null either
            // way, but the list is not scanned.
            get => SelectedOptionToDetailID == null ? null : OptionToDetails?.FirstOrDefault(o => o.ID == SelectedOptionToDetailID);
            set
            {
                if (Equals(SelectedOptionToDetail, value)) return;
                SelectedOptionToDetailID = value?.ID;
                OnPropertyChanged(nameof(SelectedOptionToDetail));
            }
        }
    }
}
