/*
 * Describes one panel as a data-contract model: an ID, an optional line ID, a host name or IP
 * address with a port, and a description. Each setter returns early on an equal value, and
 * otherwise stores the value and raises PropertyChanged. The class declares that event and its
 * OnPropertyChanged helper itself rather than inheriting them. The helper takes prebuilt event
 * args instead of a property name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.WoodTracker
{
    /// <summary>
    /// Panel class who hold all the positionning analog or digital panel informations.
    /// </summary>
    [DataContract]
    public class Panel : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _idLine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ip;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _port;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;

        /// <summary>
        /// Unique ID of panel.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ID)));
            }
        }

        /// <summary>
        /// Getter and setter for chipping line, when a panel this the chippingline property will not be null.
        /// </summary>
        [DataMember(Order = 2)]
        public Int32? IDLine
        {
            get => _idLine;
            set
            {
                // Equals on the boxed int? values makes null equal to null, so only a real change
                // notifies, including a change to or from null.
                if (Equals(IDLine, value)) return;
                _idLine = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IDLine)));
            }
        }

        /// <summary>
        /// Panel IP Adress with only hostname or ip allowed.
        /// </summary>
        [Required]
        [DataMember(Order = 3)]
        public String IP
        {
            get => _ip;
            set
            {
                // IP is stored exactly as given, and nothing here checks that it is a host name or
                // address. The ordinal comparison means a case-only change to a host name still
                // counts as a change.
                if (String.Equals(_ip, value, StringComparison.Ordinal)) return;
                _ip = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IP)));
            }
        }

        [Required]
        [DataMember(Order = 4)]
        public int Port
        {
            get => _port;
            set
            {
                if (_port == value) return;
                _port = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Port)));
            }
        }

        /// <summary>
        /// Description for panel and method(analog/digital).
        /// </summary>
        [DataMember(Order = 5)]
        public String Description
        {
            get => _description;
            set
            {
                if (String.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Description)));
            }
        }

        /// <summary>
        /// Raised after each stored change, with the property's name in the event args; it stays
        /// null while nothing is subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate into a local first makes the null check and the call use the
            // same instance. A handler removed on another thread between the two steps therefore
            // cannot cause a call through null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
