/*
 * Carries a profile name with the component information it belongs to, as a data contract whose
 * two members serialize in order; each setter raises PropertyChanged only when the stored value
 * actually changes.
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
    public class ConnectionProfileRequest : INotifyPropertyChanged
    {
        #region Data

        private string _profileName;
        private ComponentInfo _componentInfo;

        [DataMember(Order = 1)]
        [Display(Name = nameof(Strings.UserProfile), ResourceType = typeof(Strings))]
        public string ProfileName
        {
            get => _profileName;
            set
            {
                if (string.Equals(_profileName, value, StringComparison.Ordinal)) return;
                _profileName = value;
                OnPropertyChanged(nameof(ProfileName));
            }
        }

        /// <summary>
        /// IsRequired makes deserialization fail when the incoming data lacks this member.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [Display(Name = nameof(Strings.Info), ResourceType = typeof(Strings))]
        public ComponentInfo ComponentInfo
        {
            get => _componentInfo;
            set
            {
                // The static object.Equals treats two nulls or the same instance as unchanged and
                // otherwise defers to the instance's Equals.
                if (Equals(_componentInfo, value)) return;
                _componentInfo = value;
                OnPropertyChanged(nameof(ComponentInfo));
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
