/*
 * Holds a named connection string as a data contract with a fixed member order, raising
 * PropertyChanged only when a setter stores a different value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Configuration;
using GalraTec;

namespace Quaveno.Service.Shared.Sys
{
    [DataContract]
    public class ConnectionProfile : INotifyPropertyChanged
    {
        #region Data

        private string _name;
        private string _connectionString;

        [DataMember(Order = 1)]
        [Display(Name = "Name", ResourceType = typeof(Strings))]
        public string Name
        {
            get => _name;
            set
            {
                // Ordinal comparison is case-sensitive, so "Prod" to "prod" raises the event,
                // while an equal string or null over null raises nothing.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Its label comes from the Strings entry Database, not one named after the property.
        /// </summary>
        [DataMember(Order = 2)]
        [Display(Name = nameof(Strings.Database), ResourceType = typeof(Strings))]
        public string ConnectionString
        {
            get => _connectionString;
            set
            {
                if (string.Equals(_connectionString, value, StringComparison.Ordinal)) return;
                _connectionString = value;
                OnPropertyChanged(nameof(ConnectionString));
            }
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Skips raising when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
