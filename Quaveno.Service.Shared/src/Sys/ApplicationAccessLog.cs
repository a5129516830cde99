using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Sys
{
    /// <summary>
    /// Log data for each application plus environment
    /// </summary>
    [DataContract]
    public class ApplicationAccessLog : DataValidatingModel
    {
        #region Data

        /// <summary>
        /// Fields are only written through the property setters, so every real change raises
        /// PropertyChanged and an unchanged assignment raises nothing.
        /// </summary>
        private int _id;
        private string _appName;
        private int _module;
        private int _applicationId;
        private int _editedBy;
        /// <summary>
        /// Backs EditedByName; the field name differs from the property, so renaming either needs
        /// care with nameof in the setter.
        /// </summary>
        private string _user;
        private DateTime _timestamp;
        private string _userGroupName;
        private bool _isProcessEngineer;
        private bool _isOperator;
        private bool _isMaintanceEngineer;
        private bool _isManager;
        private string _teamName;
        private string _specialty;

        /// <summary>
        /// ID of the access log
        /// </summary>
        [DataMember(Order = 1)]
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

        /// <summary>
        /// Name of the application instance that was launched
        /// </summary>
        [DataMember(Order = 2)]
        public string AppName
        {
            get => _appName;
            set
            {
                // Ordinal comparison means a change in letter case counts as a new value and
                // raises a notification; null to null raises nothing.
                if (string.Equals(_appName, value, StringComparison.Ordinal)) return;
                _appName = value;
                OnPropertyChanged(nameof(AppName));
            }
        }
        /// <summary>
        ///     Module where affected application is installed
        /// </summary>
        [DataMember]
        public int Module
        {
            get => _module;
            set
            {
                if (_module == value) return;
                _module = value;
                OnPropertyChanged(nameof(Module));
            }
        }
        /// <summary>
        ///     Application ID number that was affected by appupdate
        /// </summary>
        [DataMember]
        public int ApplicationId
        {
            get => _applicationId;
            set
            {
                if (_applicationId == value) return;
                _applicationId = value;
                OnPropertyChanged(nameof(ApplicationId));
            }
        }
        
        /// <summary>
        /// Database user id who opened the launcher
        /// </summary>
        [DataMember(Order = 3)]
        public int EditedBy
        {
            get => _editedBy;
            set
            {
                if (_editedBy == value) return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
        /// <summary>
        ///     Logged name of the user whose app was used
        /// </summary>
        [DataMember(Order = 4)]
        public string EditedByName
        {
            get => _user;
            set
            {
                // Comparison and storage use _user, while the event names EditedByName so bindings
                // to the property are refreshed.
                if (string.Equals(_user, value, StringComparison.Ordinal)) return;
                _user = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        /// <summary>
        /// Timestamp the launcher was opened
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime EditedTimestamp
        {
            get => _timestamp;
            set
            {
                // DateTime.Equals compares ticks only, so a value differing just in Kind is
                // treated as unchanged and is not stored.
                if (_timestamp.Equals(value)) return;
                _timestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>
        /// Name of the user group that the logged on user was a member of
        /// </summary>
        [DataMember(Order = 6)]
        public string UserGroupName
        {
            get => _userGroupName;
            set
            {
                if (string.Equals(_userGroupName, value, StringComparison.Ordinal)) return;
                _userGroupName = value;
                OnPropertyChanged(nameof(UserGroupName));
            }
        }

        ///<summary>
        ///     Indicates that the logged on user is a member of the Process Engineer user group
        /// </summary>
        [DataMember(Order = 7)]
        public bool IsProcessEngineer
        {
            // The four role flags are independent; nothing here prevents a user from having
            // several or none set.
            get => _isProcessEngineer;
            set
            {
                if (_isProcessEngineer == value) return;
                _isProcessEngineer = value;
                OnPropertyChanged(nameof(IsProcessEngineer));
            }
        }

        /// <summary>
        ///     Indicates that the logged on user is a member of the Operator user group
        /// </summary>
        [DataMember(Order = 8)]
        public bool IsOperator
        {
            get => _isOperator;
            set
            {
                if (_isOperator == value) return;
                _isOperator = value;
                OnPropertyChanged(nameof(IsOperator));
            }
        }

        /// <summary>
        ///     Indicates that the logged on user is a member of the Maintance Engineer user group
        /// </summary>
        [DataMember(Order = 9)]
        public bool IsMaintanceEngineer
        {
            get => _isMaintanceEngineer;
            set
            {
                if (_isMaintanceEngineer == value) return;
                _isMaintanceEngineer = value;
                OnPropertyChanged(nameof(IsMaintanceEngineer));
            }
        }

        /// <summary>
        ///     Indicates that the logged on user is a member of the Manager user group
        /// </summary>
        [DataMember(Order = 10)]
        public bool IsManager
        {
            get => _isManager;
            set
            {
                if (_isManager == value) return;
                _isManager = value;
                OnPropertyChanged(nameof(IsManager));
            }
        }

        /// <summary>
        /// Team name of the logged on user
        /// </summary>
        [DataMember(Order = 11)]
        public string TeamName
        {
            get => _teamName;
            set
            {
                if (string.Equals(_teamName, value, StringComparison.Ordinal)) return;
                _teamName = value;
                OnPropertyChanged(nameof(TeamName));
            }
        }
        /// <summary>
        /// Specialty of the logged on user
        /// </summary>
        [DataMember(Order = 12)]
        public string Specialty
        {
            get => _specialty;
            set
            {
                if (string.Equals(_specialty, value, StringComparison.Ordinal)) return;
                _specialty = value;
                OnPropertyChanged(nameof(Specialty));
            }
        }
        #endregion
    }

}
