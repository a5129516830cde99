/*
 * Links a tag id to a value of any type under a configuration type. Each setter stores a new value
 * and raises a change notification only when it differs from the current one.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Rezolve
{
    [DataContract]
    public class TagMapping : DataValidatingModel
    {
        #region Properties

        [DataMember]
        public int Id
        {
            get => _id;
            set
            {
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        [DataMember]
        public int TagId
        {
            get => _tagId;
            set
            {
                if (_tagId == value)
                {
                    return;
                }

                _tagId = value;
                OnPropertyChanged(nameof(TagId));
            }
        }

        [DataMember]
        public ConfigurationType ConfigurationType
        {
            get => _configurationType;
            set
            {
                // The configuration type is compared with ==, so the equality that type defines
                // decides whether a notification is raised.
                if (_configurationType == value)
                {
                    return;
                }

                _configurationType = value;
                OnPropertyChanged(nameof(ConfigurationType));
            }
        }

        [DataMember]
        public object Value
        {
            get => _value;
            set
            {
                // Value is compared with object.Equals on the runtime types. Two boxed ints of 5
                // are equal and raise nothing, but int 5 and long 5 differ and raise a change.
                // Reference types without an Equals override compare by identity.
                if (Equals(_value, value))
                {
                    return;
                }

                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        #endregion Properties

        #region Object Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _tagId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ConfigurationType _configurationType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _value;

        #endregion Object Fields
    }
}
