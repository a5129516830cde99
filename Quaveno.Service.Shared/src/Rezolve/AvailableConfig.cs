/*
 * Holds a string identifier and a string name on a DataValidatingModel. Each setter compares
 * ordinally and calls OnPropertyChanged with the property's name only when the value really
 * differs, so reassigning the same text, or null over null, notifies nothing.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Rezolve
{
    public class AvailableConfig : DataValidatingModel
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
