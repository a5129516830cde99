/*
 * Records one approver assignment for a work permit as a serializable, change-notifying model.
 * WorkPermitID points to the permit, and a user type id, a user id and name, start and end times
 * and audit fields complete the record. Every setter returns early on an equal value; otherwise it
 * stores the value and passes the property's name to OnPropertyChanged. Every serialized member is
 * marked IsRequired, so a payload missing any one of them fails to deserialize.
 */
using Ralronix.Domain.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.SWP
{
    /// <summary>
    /// Derives only from DataValidatingModel, so it implements neither of the IEntity interfaces
    /// that WorkPermit carries, even though it has its own ID.
    /// </summary>
    [DataContract]
    public class WorkPermitApprovers : DataValidatingModel
    {
        #region Fields

        private int _ID;
        private int _WorkPermitID;
        private int _WorkPermitUserTypeID;
        private int _UserID;
        private string _Username;
        private DateTime _StartTimestamp;
        private DateTime _EndTimestamp;
        private int _EditedBy;
        private string _EditedByName;
        private DateTime _EditedTimestamp;

        #endregion

        #region Properties

        /// <summary>
        /// Explicit Order values 1 to 10 fix the sequence of elements the serializer writes and
        /// expects to read.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public int ID 
        { 
            get => _ID; 
            set
            {
                if (_ID == value) return;

                _ID = value;

                OnPropertyChanged(nameof(ID));
            } 
        }

        /// <summary>
        /// A plain int, so an unset permit reference reads as 0 rather than null.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        public int WorkPermitID
        {
            get => _WorkPermitID;
            set
            {
                if (_WorkPermitID == value) return;

                _WorkPermitID = value;

                OnPropertyChanged(nameof(WorkPermitID));

            }
        }

        [DataMember(Order = 3, IsRequired = true)]
        public int WorkPermitUserTypeID
        {
            get => _WorkPermitUserTypeID;
            set
            {
                if (_WorkPermitUserTypeID == value) return;

                _WorkPermitUserTypeID = value;

                OnPropertyChanged(nameof(WorkPermitUserTypeID));
            }
        }

        [DataMember(Order = 4, IsRequired = true)]
        public int UserID
        {
            get => _UserID;
            set
            {
                if (_UserID == value) return;

                _UserID = value;

                OnPropertyChanged(nameof(UserID));
            }
        }

        [DataMember(Order = 5, IsRequired = true)]
        [Display(Name = "User", ResourceType = typeof(Strings))]
        public string Username
        {
            get => _Username;
            set
            {
                // Ordinal comparison treats "admin" and "Admin" as different, so a case-only
                // rename still notifies.
                if (string.Equals(_Username, value, StringComparison.Ordinal)) return;

                _Username = value;

                OnPropertyChanged(nameof(Username));
            }
        }

        [DataMember(Order = 6, IsRequired = true)]
        [Display(Name = nameof(StartTimestamp), ResourceType = typeof(Strings))]
        public DateTime StartTimestamp
        {
            get => _StartTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so changing just the Kind of an equal
                // instant raises no notification.
                if (DateTime.Equals(_StartTimestamp, value)) return;

                _StartTimestamp = value;

                OnPropertyChanged(nameof(StartTimestamp));
            }
        }

        [DataMember(Order = 7, IsRequired = true)]
        [Display(Name = nameof(EndTimestamp), ResourceType = typeof(Strings))]
        public DateTime EndTimestamp
        {
            get => _EndTimestamp;
            set
            {
                if (DateTime.Equals(_EndTimestamp, value)) return;

                _EndTimestamp = value;

                OnPropertyChanged(nameof(EndTimestamp));
            }
        }

        [DataMember(Order = 8, IsRequired = true)]
        [Display(Name = nameof(EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => _EditedBy;
            set
            {
                if (_EditedBy == value) return;

                _EditedBy = value;

                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember(Order = 9, IsRequired = true)]
        [Display(Name = nameof(EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => _EditedByName;
            set
            {
                // The string == operator compares values ordinally, so this check behaves like the
                // string.Equals checks in the other text setters.
                if (_EditedByName == value) return;

                _EditedByName = value;

                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember(Order = 10, IsRequired = true)]
        [Display(Name = nameof(EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => _EditedTimestamp;
            set
            {
                if (DateTime.Equals(_EditedTimestamp, value)) return;

                _EditedTimestamp = value;

                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        #endregion
    }
}
