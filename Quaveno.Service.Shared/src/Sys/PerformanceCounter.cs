/*
 * Identifies one performance counter by category, counter and instance name. It is a serializable
 * object that raises PropertyChanged itself rather than inheriting that from a base model. Each
 * setter compares values ordinally and returns early when the value is unchanged. Otherwise it
 * stores the value and raises the event with the property's name.
 */
#nullable enable
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Sys
{
    [DataContract]
    public class PerformanceCounter : INotifyPropertyChanged
    {
        public PerformanceCounter()
        {
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        [DataMember(Order = 1)]
        public string? CategoryName
        {
            get => _categoryName;
            set
            {
                if (string.Equals(_categoryName, value, StringComparison.Ordinal)) return;
                _categoryName = value;
                OnPropertyChanged(nameof(CategoryName));
            }
        }

        [DataMember(Order = 2)]
        public string? CounterName
        {
            get => _counterName;
            set
            {
                if (string.Equals(_counterName, value, StringComparison.Ordinal)) return;
                _counterName = value;
                OnPropertyChanged(nameof(CounterName));
            }
        }

        [DataMember(Order = 3)]
        public string? InstanceName
        {
            get => _instanceName;
            set
            {
                if (string.Equals(_instanceName, value, StringComparison.Ordinal)) return;
                _instanceName = value;
                OnPropertyChanged(nameof(InstanceName));
            }
        }

        /// <summary>
        /// The null-conditional invoke skips raising the event when nobody has subscribed, and a
        /// fresh event args object carries the property name to each handler. The method is
        /// protected, so derived classes can raise notifications for their own properties.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        string? _categoryName;
        string? _counterName;
        string? _instanceName;
    }
}
