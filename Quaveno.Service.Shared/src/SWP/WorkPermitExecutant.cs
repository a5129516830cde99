/*
 * Records one executant of a work permit as a serializable, change-notifying model. Optional user
 * and company references sit alongside the required permit, time and audit fields. Each property
 * is written on one line but follows the same pattern as the other models: compare with the
 * backing field, return early when equal, store, then pass the property's name to
 * OnPropertyChanged.
 */
using Ralronix.Domain.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.SWP
{
    /// <summary>
    /// Members marked IsRequired must appear in incoming data; UserID, CompanyID and their names
    /// may be absent and then stay null.
    /// </summary>
    [DataContract]
    public class WorkPermitExecutant: DataValidatingModel
    {
        #region Fields

        private int _ID;
        private int _WorkPermitID;
        /// <summary>
        /// UserID and CompanyID are nullable, so null is distinct from 0, and both may be null at
        /// once because nothing in this type requires either.
        /// </summary>
        private int? _UserID;
        private string _UserFullName;
        private int? _CompanyID;
        private string _CompanyName;
        private DateTime _StartTimestamp;
        private DateTime _EndTimestamp;
        private int _EditedBy;
        private string _EditedByName;
        private DateTime _EditedTimestamp;

        #endregion

        #region Properties


        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get => _ID; set { if (_ID == value) return; _ID = value; OnPropertyChanged(nameof(ID)); } }

        [DataMember(Order = 2, IsRequired = true)]
        public int WorkPermitID { get => _WorkPermitID; set { if (_WorkPermitID == value) return; _WorkPermitID = value; OnPropertyChanged(nameof(WorkPermitID)); } }

        /// <summary>
        /// Compares through the property with object.Equals, so null to null is skipped while null
        /// to 0 notifies.
        /// </summary>
        [DataMember(Order = 3)]
        public int? UserID { get => _UserID; set { if (Equals(UserID, value)) return; _UserID = value; OnPropertyChanged(nameof(UserID)); } }

        /// <summary>
        /// MaxLength is only an annotation here; the setter stores longer strings unchanged.
        /// </summary>
        [DataMember(Order = 4)]
        [MaxLength(100)]
        [Display(Name = "User", ResourceType = typeof(Strings))]
        public string UserFullName { get => _UserFullName; set { if (string.Equals(_UserFullName, value, StringComparison.Ordinal)) return; _UserFullName = value; OnPropertyChanged(nameof(UserFullName)); } }

        [DataMember(Order = 5)]
        public int? CompanyID { get => _CompanyID; set { if (Equals(CompanyID, value)) return; _CompanyID = value; OnPropertyChanged(nameof(CompanyID)); } }

        [DataMember(Order = 6)]
        [MaxLength(100)]
        [Display(Name = "Company", ResourceType = typeof(Strings))]
        public string CompanyName { get => _CompanyName; set { if (string.Equals(_CompanyName, value, StringComparison.Ordinal)) return; _CompanyName = value; OnPropertyChanged(nameof(CompanyName)); } }

        /// <summary>
        /// Uses the same tick-only DateTime comparison as the other models, so a difference in Kind
        /// alone does not notify.
        /// </summary>
        [DataMember(Order = 7, IsRequired = true)]
        [Display(Name = nameof(StartTimestamp), ResourceType = typeof(Strings))]
        public DateTime StartTimestamp { get => _StartTimestamp; set { if (DateTime.Equals(_StartTimestamp, value)) return; _StartTimestamp = value; OnPropertyChanged(nameof(StartTimestamp)); } }

        [DataMember(Order = 8, IsRequired = true)]
        [Display(Name = nameof(EndTimestamp), ResourceType = typeof(Strings))]
        public DateTime EndTimestamp { get => _EndTimestamp; set { if (DateTime.Equals(_EndTimestamp, value)) return; _EndTimestamp = value; OnPropertyChanged(nameof(EndTimestamp)); } }

        [DataMember(Order = 9, IsRequired = true)]
        [Display(Name = nameof(EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy { get => _EditedBy; set { if (_EditedBy == value) return; _EditedBy = value; OnPropertyChanged(nameof(EditedBy)); } }

        [DataMember(Order = 10, IsRequired = true)]
        [Display(Name = nameof(EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName { get => _EditedByName; set { if (string.Equals(_EditedByName, value, StringComparison.Ordinal)) return; _EditedByName = value; OnPropertyChanged(nameof(EditedByName)); } }

        [DataMember(Order = 11, IsRequired = true)]
        [Display(Name = nameof(EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp { get => _EditedTimestamp; set { if (DateTime.Equals(_EditedTimestamp, value)) return; _EditedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } } 

        #endregion
    }
}
