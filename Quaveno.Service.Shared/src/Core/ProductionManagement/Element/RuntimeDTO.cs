/*
 * Data-contract model with an integer ID, a producing-element ID, and a start and end TimeSpan,
 * each kept in a private field behind a property. Every setter returns early when the new value
 * equals the stored one, so OnPropertyChanged from the DataValidatingModel base fires only on a
 * real change.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Element
{
    [DataContract]
    public class RuntimeDTO: DataValidatingModel, IEntity, IEntity<int>
    {
        /// <summary>
        /// The backing fields are hidden from the debugger, so the watch window shows only the
        /// notifying properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _idProducingElement;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TimeSpan _rangeStart;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TimeSpan _rangeEnd;

        /// <summary>
        /// AutoGenerateField false keeps the ID out of UI fields generated from DataAnnotations,
        /// while DataMember still serializes it.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get { return _id; }
            set
            {
                if (Equals(_id, value))
                    return;
                _id = value;
                // The property name is a literal string, so renaming a property also means
                // updating the string passed here.
                OnPropertyChanged("ID");
            }
        }
        [DataMember]
        public int IdProducingElement
        {
            get { return _idProducingElement; }
            set
            {
                if (Equals(_idProducingElement, value))
                    return;
                _idProducingElement = value;
                OnPropertyChanged("IdProducingElement");
            }
        }
        [DataMember]
        public TimeSpan RangeStart
        {
            get { return _rangeStart; }
            set
            {
                if (Equals(_rangeStart, value)) 
                    return;
                _rangeStart = value;
                OnPropertyChanged("RangeStart");
            }
        }
        [DataMember]
        public TimeSpan RangeEnd
        {
            get { return _rangeEnd; }
            set
            {
                if (Equals(_rangeEnd, value)) 
                    return;
                _rangeEnd = value;
                OnPropertyChanged("RangeEnd");
            }
        }
    }
}
