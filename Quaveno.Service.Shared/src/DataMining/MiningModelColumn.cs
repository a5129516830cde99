/*
 * Data contract for one column of a mining model, linked to the model by MiningModelID. It holds
 * the column's names, content type, input and predictable flags, and carries the column's filters
 * and time-series values as nested contracts. Every setter skips assignment when the new value
 * equals the stored one and otherwise raises a property-change notification through the
 * DataValidatingModel base. Strings are compared ordinally and scalars with ==, and the members
 * serialize in Order 1 to 10.
 */
using Ralronix.Domain.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DataMining
{
    [DataContract]
    public class MiningModelColumn : DataValidatingModel
    {
        private int _id;
        [DataMember(Order = 1)]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id == value) return;
                _id = value;
                this.OnPropertyChanged("ID");
            }
        }

        private int _miningModelID;
        [DataMember(Order = 2)]
        public int MiningModelID
        {
            get { return _miningModelID; }
            set
            {
                if (_miningModelID == value) return;
                _miningModelID = value;
                this.OnPropertyChanged("MiningModelID");
            }
        }

        private string _displayName;
        [DataMember(Order = 3)]
        [Required]
        [MaxLength(200)]
        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "Flow" to "flow" counts as a
                // change and raises a notification.
                if (String.Equals(_displayName, value, StringComparison.Ordinal)) return;
                _displayName = value;
                this.OnPropertyChanged("DisplayName");
            }
        }

        private string _uniqueName;
        /// <summary>
        /// UniqueName carries the same annotations as DisplayName, required and at most 200
        /// characters, and nothing here enforces uniqueness.
        /// </summary>
        [DataMember(Order = 4)]
        [Required]
        [MaxLength(200)]
        public string UniqueName
        {
            get { return _uniqueName; }
            set
            {
                if (String.Equals(_uniqueName, value, StringComparison.Ordinal)) return;
                _uniqueName = value;
                this.OnPropertyChanged("UniqueName");
            }
        }

        private int _contentType;
        /// <summary>
        /// ContentType is a bare int with no range check, so any integer is stored.
        /// </summary>
        [DataMember(Order = 5)]
        public int ContentType
        {
            get { return _contentType; }
            set
            {
                if (_contentType == value) return;
                _contentType = value;
                this.OnPropertyChanged("ContentType");
            }
        }

        private bool _isInput;
        [DataMember(Order = 6)]
        public bool IsInput
        {
            get { return _isInput; }
            set
            {
                if (_isInput == value) return;
                _isInput = value;
                this.OnPropertyChanged("IsInput");
            }
        }

        private bool _isPredictable;
        [DataMember(Order = 7)]
        public bool IsPredictable
        {
            get { return _isPredictable; }
            set
            {
                if (_isPredictable == value) return;
                _isPredictable = value;
                this.OnPropertyChanged("IsPredictable");
            }
        }

        private string _description;
        [DataMember(Order = 8)]
        [MaxLength(2000)]
        public string Description
        {
            get { return _description; }
            set
            {
                if (String.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;
                this.OnPropertyChanged("Description");
            }
        }

        private IEnumerable<MiningColumnFilter> _filters;
        [DataMember(Order = 9)]
        public IEnumerable<MiningColumnFilter> Filters
        {
            get { return _filters; }
            set
            {
                // For collection types that do not override Equals, object.Equals falls back to
                // reference equality. Assigning a new sequence with the same items therefore
                // raises a notification, while adding to the existing sequence in place raises
                // none.
                if (Equals(Filters, value)) return;
                _filters = value;
                this.OnPropertyChanged("Filters");
            }
        }

        private IEnumerable<MiningData> _values;
        [DataMember(Order = 10)]
        public IEnumerable<MiningData> Values
        {
            get { return _values; }
            set
            {
                // Values follows the same rule as Filters: replacing the sequence notifies, but
                // mutating it does not.
                if (Equals(Values, value)) return;
                _values = value;
                this.OnPropertyChanged("Values");
            }
        }
    }
}
