/*
 * Holds a string identifier and a string name as a data contract. Both setters compare ordinally
 * and call OnPropertyChanged with the property's name only on a real change, so assigning
 * identical text, or null over null, stays silent.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Rezolve
{
    [DataContract]
    public class Customer : DataValidatingModel
    {
        private string _ID;
        private string _Name;

        [DataMember]
        public string ID
        {
            get { return _ID; }
            set
            {
                if (string.Equals(_ID, value, StringComparison.Ordinal))
                    return;

                _ID = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (string.Equals(_Name, value, StringComparison.Ordinal))
                    return;

                _Name = value;
                OnPropertyChanged("Name");
            }
        }
    }
}
