/*
 * Describes one checklist assigned to an installation local within a route. It holds IDs, display
 * names, an order byte, an enabled flag, a weighting factor and a feedback flag. Each setter
 * stores the value and raises a change notification only when the value differs from the current
 * one. ToString gives a compact summary of the identifying fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteEquipment : Common.ItemInfo
    {
        private int _checkListId;
        private byte _order;
        private int _installationLocalId;
        private int _editedBy;
        private string _editedByName;
        private string _installationLocalName;
        private string _checkListName;
        private bool _isEnabled;
        /// <summary>
        /// Defaults to 1.0 for constructed instances. DataContractSerializer runs no constructors
        /// or field initializers when deserializing, so a payload without Factor leaves it at 0.
        /// </summary>
        private double _factor = 1.0;
        private bool _hasFeedback;

        /// <summary>
        /// Explicit Order values set the serialized element sequence after the base class members.
        /// Members sharing an Order value are written alphabetically among themselves, so
        /// EditedByName comes before InstallationLocalID at 10, and EditedBy comes before
        /// InstallationLocalName at 11.
        /// </summary>
        [Required]
        [DataMember(Order = 8)]
        public int CheckListID
        {
            get { return _checkListId; }
            set
            {
                if (_checkListId == value)
                    return;

                _checkListId = value;

                OnPropertyChanged(nameof(CheckListID));
            }
        }

        /// <summary>
        /// A byte, so the position is limited to 0 through 255.
        /// </summary>
        [DataMember(Order = 9)]
        public byte Order
        {
            get { return _order; }
            set
            {
                if (_order == value)
                    return;

                _order = value;

                OnPropertyChanged(nameof(Order));
            }
        }

        [Required]
        [DataMember(Order = 10)]
        public int InstallationLocalID
        {
            get { return _installationLocalId; }
            set
            {
                if (_installationLocalId == value)
                    return;

                _installationLocalId = value;

                OnPropertyChanged(nameof(InstallationLocalID));
            }
        }

        [DataMember(Order = 11)]
        public int EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy == value)
                    return;

                _editedBy = value;

                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember(Order = 10)]
        [SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
        public string EditedByName
        {
            get { return _editedByName; }
            set
            {
                // Ordinal comparison, so a change in letter case alone notifies; the other name
                // setters below behave the same way.
                if (String.Equals(_editedByName, value, StringComparison.Ordinal))
                    return;

                _editedByName = value;

                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember(Order = 11)]
        [SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
        public string InstallationLocalName
        {
            get { return _installationLocalName; }
            set
            {
                if (String.Equals(_installationLocalName, value, StringComparison.Ordinal))
                    return;

                _installationLocalName = value;

                OnPropertyChanged(nameof(InstallationLocalName));
            }
        }

        [DataMember(Order = 12)]
        [SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
        public string CheckListName
        {
            get { return _checkListName; }
            set
            {
                if (String.Equals(_checkListName, value, StringComparison.Ordinal))
                    return;

                _checkListName = value;

                OnPropertyChanged(nameof(CheckListName));
            }
        }

        [DataMember(Order = 13)]
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value)
                    return;

                _isEnabled = value;

                OnPropertyChanged(nameof(IsEnabled));
            }
        }

        [DataMember(Order = 14)]
        public double Factor
        {
            get { return _factor; }
            set
            {
                // Doubles are compared exactly, and a NaN never equals itself, so assigning NaN
                // notifies on every assignment.
                if (_factor == value)
                    return;

                _factor = value;

                OnPropertyChanged(nameof(Factor));
            }
        }

        [DataMember(Order = 15)]
        public bool HasFeedback
        {
            get { return _hasFeedback; }
            set
            {
                if (_hasFeedback == value)
                    return;

                _hasFeedback = value;

                OnPropertyChanged(nameof(HasFeedback));
            }
        }

        public override string ToString()
        {
            // Doubled braces emit literal braces around the summary. ID, Ok, Name, Description and
            // EditedTimestamp are read from the base class.
            const string format =
                "{{ID: {0}, Ok: {1}, Name: '{2}', Description: '{3}', CheckListID: {4}, EditedTimestamp: '{5}'}}";
            return String.Format(format, ID, Ok, Name, Description, CheckListID, EditedTimestamp);
        }
    }
}
