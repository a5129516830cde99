/*
 * Serializable option of a checklist item with an ID, a name, a numeric factor and a flag saying
 * whether choosing it requires a comment. Every setter notifies only on a real change.
 * FeedbackControlCheckListItem holds lists of these and selects one by ID.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.CheckList.RouteFeedbackControl
{
    [DataContract]
    public class FeedbackControlCheckListItemOptionDetail : PropertyChangedNotifier, IItem
    {
        private int _id;
        private string _name;
        private double _factor;
        private bool _commentRequired;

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
                // Ordinal comparison is case-sensitive, so renaming "Ok" to "OK" counts as a
                // change and notifies.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        public double Factor
        {
            get => _factor;
            set
            {
                // Exact double comparison: setting 0.5 over 0.5 does nothing, but any difference,
                // however small, stores the value and notifies.
                if (_factor == value) return;
                _factor = value;
                OnPropertyChanged(nameof(Factor));
            }
        }

        [DataMember]
        public bool CommentRequired
        {
            get => _commentRequired;
            set
            {
                if (_commentRequired == value) return;
                _commentRequired = value;
                OnPropertyChanged(nameof(CommentRequired));
            }
        }
    }
}
