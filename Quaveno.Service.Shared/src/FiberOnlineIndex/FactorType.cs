/*
 * Models a factor type as a change-notifying object with an ID, a name and its list of parameter
 * types, each setter calling OnPropertyChanged only when the value differs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    [System.Runtime.Serialization.DataContract]
    public class FactorType : DataValidatingModel, IItem, Common.IEntity<int>
    {
        private int _id;
        [System.Runtime.Serialization.DataMember]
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

        private string _name;
        [System.Runtime.Serialization.DataMember]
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

        /// <summary>
        /// Unlike the lists in Factor, ParameterTypes starts null, so readers must check it; the
        /// setter compares by reference, so edits inside the list call no OnPropertyChanged.
        /// </summary>
        private IList<ParameterType> _ParameterTypes;
        [System.Runtime.Serialization.DataMember]
        public IList<ParameterType> ParameterTypes
        {
            get => _ParameterTypes;

            set
            {
                if (Equals(_ParameterTypes, value)) return;

                _ParameterTypes = value;
                OnPropertyChanged(nameof(ParameterTypes));
            }
        }


    }
}
