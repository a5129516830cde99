/*
 * Data contract for one filter on a mining column, tied to that column by MiningColumnID and
 * holding an operator code and a numeric operand. Each setter stores a new value only when it
 * differs and then raises a property-change notification through the DataValidatingModel base, so
 * bound code sees only real changes.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DataMining
{
    [DataContract]
    public class MiningColumnFilter : DataValidatingModel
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

        private int _miningColumnID;
        [DataMember(Order = 2)]
        public int MiningColumnID
        {
            get { return _miningColumnID; }
            set
            {
                if (_miningColumnID == value) return;
                _miningColumnID = value;
                this.OnPropertyChanged("MiningColumnID");
            }
        }

        private string _operator;
        /// <summary>
        /// The annotations declare the operator required and at most two characters long; the
        /// setter compares ordinally, so a case difference counts as a change.
        /// </summary>
        [DataMember(Order = 3)]
        [Required]
        [MaxLength(2)]
        public string Operator
        {
            get { return _operator; }
            set
            {
                if (String.Equals(_operator, value, StringComparison.Ordinal)) return;
                _operator = value;
                this.OnPropertyChanged("Operator");
            }
        }

        private double _value;
        [DataMember(Order = 4)]
        public double Value
        {
            get { return _value; }
            set
            {
                // NaN never equals itself, so assigning NaN again always raises a notification.
                if (_value == value) return;
                _value = value;
                this.OnPropertyChanged("Value");
            }
        }
    }
}
