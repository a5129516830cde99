using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Sys
{
    /// <summary>
    ///     Log data for each application plus environment
    /// </summary>
    [DataContract]
    public class ApplicationAccessLogUpdateDTO : DataValidatingModel
    {
        #region Data

        private int _id;
        private int _applicationId;
        private int _editedBy;
        private DateTime _timestamp;

        /// <summary>
        ///     ID of the access log
        /// </summary>
        [DataMember]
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
        ///     Database user id who opened the launcher
        /// </summary>
        [DataMember]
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
        ///     Timestamp the launcher was opened
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _timestamp;
            set
            {
                // Tick comparison only: a timestamp that differs just in Kind keeps the old value
                // and raises no event.
                if (_timestamp.Equals(value)) return;
                _timestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        #endregion
    }
}
