using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{

    /// <summary>
    /// CheckList is a customer checklist and every customer can have (current)one CheckList and a CheckList has several CheckListItems.
    /// Used customer checklist for building Route
    /// </summary>
    [DataContract]
    public class CheckList : ItemInfo
    {
        /// <summary>
        /// Order 8 places Items after the ordered members written for the ItemInfo base.
        /// </summary>
        private IList<CheckListItem> _Items;

        /// <summary>
        /// Items is a list of CheckListItem. CheckListItem is one line in Customer checklist
        /// </summary>
        [DataMember(Order = 8)]
        public IList<CheckListItem> Items
        {
            get { return _Items; }
            set
            {
                // Static object.Equals compares lists by reference. Edits made inside the same
                // list raise no event.
                if (Equals(Items, value)) return;
                _Items = value;
                OnPropertyChanged("Items");
            }
        }

        private int? _CheckListOptionId;

        /// <summary>
        /// This property has no DataMember, so the DataContract serializer neither writes nor reads
        /// it.
        /// </summary>
        public int? CheckListOptionId
        {
            get { return _CheckListOptionId; }
            set
            {
                if (_CheckListOptionId == value) return;
                _CheckListOptionId = value;
                OnPropertyChanged("CheckListOptionId");
            }
        }
    }
}
