/*
 * Models a configuration record that can sit inside another one, plus the observable collection
 * that holds its children. Every setter follows one pattern: compare the new value with the stored
 * one and return early if they are equal, otherwise store it and call OnPropertyChanged with the
 * property name. The comparison depends on the type: ordinal for strings, Nullable.Equals for
 * nullable values, == for numbers and object.Equals for references. Parent and Children are
 * independent properties, and nothing here sets a child's Parent when it is added to Children, so
 * the two links have to be kept in step separately.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Rezolve
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write each Configuration once and refer back
    /// to it, so Parent and Children links that form cycles serialize without endless recursion.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Configuration : DataValidatingModel
    {
        private Int64 _ConfigurationId;
        private string _SystemId;
        private string _CustomerNumber;
        private Int64 _SectionTypeId;
        private Int32 _ConfigurationNum;
        private Int64 _ConfigurationTypeId;
        private string _ConfigurationDesc;
        private string _MachineId;
        private string _Ase;
        private DateTime? _StartDate;
        private DateTime? _LastModDate;
        private Int32? _SecurityLevel;
        private Int32? _UserChosenSecurityLevel;
        private string _UnofficialProductName;
        private DateTime? _EndDate;
        private bool? _Active;
        private Customer _Customer;
        private PaperMachine _PaperMachine;
        private Configuration _Parent;
        private ConfigurationCollection _Children;

        public Configuration()
        {
            // Gives every constructed instance a non-null Children collection owned by this
            // object. DataContractSerializer does not run constructors, so a deserialized instance
            // gets Children only from the serialized data.
            Children = new ConfigurationCollection(this);
        }

        [DataMember]
        public Int64 ConfigurationId
        {
            get { return _ConfigurationId; }
            set
            {
                // Plain value comparison: setting ConfigurationId from 5 to 5 returns here without
                // notifying, while 5 to 6 stores and notifies.
                if (_ConfigurationId == value)
                    return;

                _ConfigurationId = value;
                OnPropertyChanged("ConfigurationId");
            }
        }

        [DataMember]
        public string SystemId
        {
            get { return _SystemId; }
            set
            {
                // Ordinal comparison is case-sensitive and culture-free, so changing SystemId from
                // "abc" to "ABC" counts as a change and notifies, while null to null does not.
                if (string.Equals(_SystemId, value, StringComparison.Ordinal))
                    return;

                _SystemId = value;
                OnPropertyChanged("SystemId");
            }
        }

        [DataMember]
        public string CustomerNumber
        {
            get { return _CustomerNumber; }
            set
            {
                if (string.Equals(_CustomerNumber, value, StringComparison.Ordinal))
                    return;

                _CustomerNumber = value;
                OnPropertyChanged("CustomerNumber");
            }
        }

        [DataMember]
        public Int64 SectionTypeId
        {
            get { return _SectionTypeId; }
            set
            {
                if (_SectionTypeId == value)
                    return;

                _SectionTypeId = value;
                OnPropertyChanged("SectionTypeId");
            }
        }

        [DataMember]
        public Int32 ConfigurationNum
        {
            get { return _ConfigurationNum; }
            set
            {
                if (_ConfigurationNum == value)
                    return;

                _ConfigurationNum = value;
                OnPropertyChanged("ConfigurationNum");
            }
        }

        [DataMember]
        public Int64 ConfigurationTypeId
        {
            get { return _ConfigurationTypeId; }
            set
            {
                if (_ConfigurationTypeId == value)
                    return;

                _ConfigurationTypeId = value;
                OnPropertyChanged("ConfigurationTypeId");
            }
        }

        [DataMember]
        public string ConfigurationDesc
        {
            get { return _ConfigurationDesc; }
            set
            {
                if (string.Equals(_ConfigurationDesc, value, StringComparison.Ordinal))
                    return;

                _ConfigurationDesc = value;
                OnPropertyChanged("ConfigurationDesc");
            }
        }

        [DataMember]
        public string MachineId
        {
            get { return _MachineId; }
            set
            {
                if (string.Equals(_MachineId, value, StringComparison.Ordinal))
                    return;

                _MachineId = value;
                OnPropertyChanged("MachineId");
            }
        }

        [DataMember]
        public string Ase
        {
            get { return _Ase; }
            set
            {
                if (string.Equals(_Ase, value, StringComparison.Ordinal))
                    return;

                _Ase = value;
                OnPropertyChanged("Ase");
            }
        }

        [DataMember]
        public DateTime? StartDate
        {
            get { return _StartDate; }
            set
            {
                // Nullable.Equals treats two nulls as equal and a null against any date as
                // different, so clearing a set StartDate notifies once and clearing it again does
                // not; two dates compare by ticks, ignoring DateTimeKind.
                if (Nullable.Equals(_StartDate, value))
                    return;

                _StartDate = value;
                OnPropertyChanged("StartDate");
            }
        }

        [DataMember]
        public DateTime? LastModDate
        {
            get { return _LastModDate; }
            set
            {
                if (Nullable.Equals(_LastModDate, value))
                    return;

                _LastModDate = value;
                OnPropertyChanged("LastModDate");
            }
        }

        [DataMember]
        public Int32? SecurityLevel
        {
            get { return _SecurityLevel; }
            set
            {
                // Changing SecurityLevel from null to 0 is a change and notifies, because a null
                // Int32? differs from a held 0.
                if (Nullable.Equals(_SecurityLevel, value))
                    return;

                _SecurityLevel = value;
                OnPropertyChanged("SecurityLevel");
            }
        }

        [DataMember]
        public Int32? UserChosenSecurityLevel
        {
            get { return _UserChosenSecurityLevel; }
            set
            {
                // Independent of SecurityLevel: setting either one leaves the other unchanged and
                // notifies only under its own name.
                if (Nullable.Equals(_UserChosenSecurityLevel, value))
                    return;

                _UserChosenSecurityLevel = value;
                OnPropertyChanged("UserChosenSecurityLevel");
            }
        }

        [DataMember]
        public string UnofficialProductName
        {
            get { return _UnofficialProductName; }
            set
            {
                if (string.Equals(_UnofficialProductName, value, StringComparison.Ordinal))
                    return;

                _UnofficialProductName = value;
                OnPropertyChanged("UnofficialProductName");
            }
        }

        [DataMember]
        public DateTime? EndDate
        {
            get { return _EndDate; }
            set
            {
                if (Nullable.Equals(_EndDate, value))
                    return;

                _EndDate = value;
                OnPropertyChanged("EndDate");
            }
        }

        [DataMember]
        public bool? Active
        {
            get { return _Active; }
            set
            {
                if (Nullable.Equals(_Active, value))
                    return;

                _Active = value;
                OnPropertyChanged("Active");
            }
        }

        [DataMember]
        public Customer Customer
        {
            get { return _Customer; }
            set
            {
                // object.Equals is true for the same reference or two nulls and otherwise defers
                // to the type's Equals, so a different Customer instance with identical fields
                // still counts as a change unless that type overrides Equals.
                if (Equals(_Customer, value))
                    return;

                _Customer = value;
                OnPropertyChanged("Customer");
            }
        }

        [DataMember]
        public PaperMachine PaperMachine
        {
            get { return _PaperMachine; }
            set
            {
                if (Equals(_PaperMachine, value))
                    return;

                _PaperMachine = value;
                OnPropertyChanged("PaperMachine");
            }
        }

        [DataMember]
        public Configuration Parent
        {
            get { return _Parent; }
            set
            {
                // Only this reference is stored; assigning a Parent does not add this object to
                // that parent's Children.
                if (Equals(_Parent, value))
                    return;

                _Parent = value;
                OnPropertyChanged("Parent");
            }
        }

        [DataMember]
        public ConfigurationCollection Children
        {
            get { return _Children; }
            set
            {
                // A new collection replaces the old one outright, without moving its items over,
                // and null is accepted and stored.
                if (Equals(_Children, value))
                    return;

                _Children = value;
                OnPropertyChanged("Children");
            }
        }
    }

    /// <summary>
    /// An ObservableCollection of configurations that remembers which Configuration it belongs to;
    /// adding and removing items use the base behaviour unchanged, so they raise the usual
    /// collection events and leave the items' Parent untouched.
    /// </summary>
    public class ConfigurationCollection : ObservableCollection<Configuration>
    {
        private Configuration owner;

        /// <summary>
        /// Private and set only from the constructor; the setter raises the collection's own
        /// PropertyChanged for "Owner", which during construction has no subscribers yet.
        /// </summary>
        private Configuration Owner
        {
            get { return owner; }
            set
            {
                if (Equals(owner, value)) return;
                owner = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Owner"));
            }
        }

        /// <summary>
        /// Leaves Owner null, so an instance built this way belongs to no Configuration.
        /// </summary>
        public ConfigurationCollection()
        {
        }

        /// <summary>
        /// Passing null leaves Owner null, since the setter sees no change from the initial null.
        /// </summary>
        public ConfigurationCollection(Configuration owner)
        {
            Owner = owner;
        }
    }
}
