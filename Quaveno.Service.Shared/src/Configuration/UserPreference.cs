/*
 * Serializable, bindable preference record with a fixed member order. Each setter assigns the
 * value and raises OnPropertyChanged only when the value changes. The event declaration below
 * forwards to the base event, so both share one subscriber list.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class UserPreference : DataValidatingModel, INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _millId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _countryId;

        [DataMember(Order = 1)]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id == value) return;

                _id = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember(Order = 2)]
        public int? MillID
        {
            get { return _millId; }
            set
            {
                // Uses lifted nullable equality through the getter. Null to null counts as
                // unchanged, while null to 5 or 5 to null counts as a change and notifies.
                if (MillID == value) return;

                _millId = value;
                OnPropertyChanged("MillID");
            }
        }

        [DataMember(Order = 3)]
        public int? CountryID
        {
            get { return _countryId; }
            set
            {
                if (CountryID == value) return;

                _countryId = value;
                OnPropertyChanged("CountryID");
            }
        }

        /// <summary>
        /// Hides the base PropertyChanged with accessors that add and remove on
        /// base.PropertyChanged. Subscribing through a UserPreference reference or a base reference
        /// therefore reaches the same handlers.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged
        {
            add { base.PropertyChanged += value; }
            remove { base.PropertyChanged -= value; }
        }
    }
}
