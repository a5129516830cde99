/*
 * Models the assignment of a user as maintenance engineer from a start date, as a data contract
 * with change notification and audit fields. Setters skip unchanged values as in the other DTOs.
 * UserID is the only member with validation rules. The user's name in User is stored separately
 * and is not derived from UserID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class MaintenanceEngineerDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int _ID;
        private string _Name;
        private int _UserID;
        private string _User;
        private DateTime _FunctionStart;
        private int _EditedBy;
        private string _EditedByName;
        private DateTime _EditedTimestamp;

        [DataMember]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;
                _ID = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Name and UserID use the same MaintenanceEngineer display label.
        /// </summary>
        [DataMember]
        [Display(Name = "MaintenanceEngineer", ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (string.Equals(_Name, value, StringComparison.Ordinal))
                    return;
                _Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Required cannot fail on an int, so the Range check does the work: the default 0 or any
        /// negative ID fails with the XFieldIsRequired message, while 1 passes.
        /// </summary>
        [DataMember]
        [Display(Name = "MaintenanceEngineer", ResourceType = typeof(GalraTec.Strings))]
        [Required]
        [Range(1, int.MaxValue, ErrorMessageResourceName = nameof(GalraTec.Strings.XFieldIsRequired), ErrorMessageResourceType = typeof(GalraTec.Strings))]
        public int UserID
        {
            get { return _UserID; }
            set
            {
                if (_UserID == value)
                    return;
                _UserID = value;
                OnPropertyChanged(nameof(UserID));
            }
        }

        [DataMember]
        [Display(Name = "User", ResourceType = typeof(GalraTec.Strings))]
        public string User
        {
            get { return _User; }
            set
            {
                // Setting User does not change UserID, nor the other way round; each raises only
                // its own notification.
                if (string.Equals(_User, value, StringComparison.Ordinal))
                    return;
                _User = value;
                OnPropertyChanged(nameof(User));
            }
        }

        [DataMember]
        [Display(Name = "FunctionStartDate", ResourceType = typeof(GalraTec.Strings))]
        public DateTime FunctionStart
        {
            get { return _FunctionStart; }
            set
            {
                // No validation applies, so an unset start date stays DateTime.MinValue.
                if (_FunctionStart == value)
                    return;
                _FunctionStart = value;
                OnPropertyChanged(nameof(FunctionStart));
            }
        }

        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public int EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value)
                    return;
                _EditedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// Shares the EditedBy label with the numeric EditedBy but is set independently of it.
        /// </summary>
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName 
        {
            get { return _EditedByName; }
            set
            {
                if (string.Equals(_EditedByName, value, StringComparison.Ordinal))
                    return;
                _EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                // Equality ignores DateTime Kind, so a same-tick value of another Kind does not
                // notify.
                if (_EditedTimestamp == value)
                    return;
                _EditedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
