/*
 * Holds one work permit as a serializable, change-notifying model. Each property setter compares
 * the incoming value with its backing field and returns early when they match; otherwise it stores
 * the value and passes the property's name to OnPropertyChanged. Data contract attributes decide
 * which members are serialized and in what order. Data annotations supply length limits and
 * display labels keyed into resources. Status and HasLocation are left out of serialization, and
 * HasLocation is computed from Location rather than stored.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Abstract;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.SWP
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, and an IsRequired member
    /// makes deserialization fail when its element is absent from the incoming data.
    /// </summary>
    [DataContract]
    public class WorkPermit : DataValidatingModel, IEntity, IEntity<int>
    {
        #region Fields

        /// <summary>
        /// These backing fields are written only by their own property setters, so any change made
        /// through the properties is followed by a notification.
        /// </summary>
        private int _ID;
        private string _Description;
        private int _InstallationLocalID;
        private string _InstallationLocalName;
        private int? _WorkOrderID;
        private string _WorkOrderName;
        private string _Area;
        private Location _Location;
        private DateTime _StartTimestamp;
        private DateTime _EndTimestamp;
        private int? _HoursLeft;
        private StatusType? _Status;
        private int _EditedBy;
        private string _EditedByName;
        private DateTime _EditedTimestamp;

        #endregion

        #region Properties
        /// <summary>
        /// With ResourceType set, Display treats Name as a key looked up on Strings, so this label
        /// comes from a resource entry named Identifier rather than from the property name.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        [Display(Name = "Identifier", ResourceType = typeof(Strings))]
        public int ID
        {
            get => _ID;
            set
            {
                // Skipping equal values means no notification is raised when nothing changed; for
                // example, assigning 5 twice notifies only once.
                if (_ID == value) return;

                _ID = value;

                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember(Order = 2, IsRequired = true)]
        [MaxLength(500)]
        [Display(Name = nameof(Description), ResourceType = typeof(Strings))]
        public string Description
        {
            get => _Description;
            set
            {
                // Ordinal comparison counts a case-only change such as "pump" to "Pump" as a
                // change, while null to null is skipped.
                if (string.Equals(_Description, value, StringComparison.Ordinal)) return;

                _Description = value;

                OnPropertyChanged(nameof(Description));
            }
        }


        /// <summary>
        /// The id is required, but the matching InstallationLocalName is an optional member with
        /// its own length limit.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        public int InstallationLocalID
        {
            get => _InstallationLocalID;
            set
            {
                if (_InstallationLocalID == value) return;

                _InstallationLocalID = value;

                OnPropertyChanged(nameof(InstallationLocalID));
                
            }
        }


        [DataMember(Order = 4)]
        [MaxLength(500)]
        [Display(Name = "InstallationLocal", ResourceType = typeof(Strings))]
        public string InstallationLocalName
        {
            get => _InstallationLocalName;
            set
            {
                if (string.Equals(_InstallationLocalName, value, StringComparison.Ordinal)) return;

                _InstallationLocalName = value;

                OnPropertyChanged(nameof(InstallationLocalName));
            }
        }


        [DataMember(Order = 5, IsRequired = true)]
        public int? WorkOrderID
        {
            get => _WorkOrderID;
            set
            {
                // object.Equals on the boxed nullables treats two nulls as equal and null versus 0
                // as different, so changing from 0 to null still notifies.
                if(Equals(WorkOrderID, value)) return;

                _WorkOrderID = value;

                OnPropertyChanged(nameof(WorkOrderID));
            }
        }


        [DataMember(Order = 6)]
        [MaxLength(500)]
        [Display(Name = "WorkOrder", ResourceType = typeof(Strings))]
        public string WorkOrderName
        {
            get => _WorkOrderName;
            set
            {
                if (string.Equals(_WorkOrderName, value, StringComparison.Ordinal)) return;

                _WorkOrderName = value;

                OnPropertyChanged(nameof(WorkOrderName));
            }
        }
        

        /// <summary>
        /// Area allows at most 100 characters, fewer than the 500 allowed for the description and
        /// name fields.
        /// </summary>
        [DataMember(Order = 7)]
        [MaxLength(100)]
        [Display(Name = nameof(Area), ResourceType = typeof(Strings))]
        public string Area
        {
            get => _Area;
            set
            {
                if (string.Equals(_Area, value, StringComparison.Ordinal)) return;

                _Area = value;

                OnPropertyChanged(nameof(Area));
            }
        }


        [DataMember(Order = 8, IsRequired = true)]
        [Display(Name = nameof(Location), ResourceType = typeof(Strings))]
        public Location Location
        {
            get => _Location;
            set
            {
                // object.Equals returns true for two nulls and false when only one side is null;
                // otherwise it defers to the Location instance's own Equals.
                if (Equals(_Location, value)) return;

                _Location = value;

                // HasLocation has no setter of its own, so this setter raises its notification
                // too, on every real change, including null to non-null and back.
                OnPropertyChanged(nameof(HasLocation));
                OnPropertyChanged(nameof(Location));
            }
        }


        [DataMember(Order = 9)]
        [Display(Name = nameof(StartTimestamp), ResourceType = typeof(Strings))]
        public DateTime StartTimestamp
        {
            get => _StartTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs only in Kind (local
                // versus UTC with the same ticks) is treated as unchanged and raises no
                // notification.
                if (DateTime.Equals(_StartTimestamp, value)) return;

                _StartTimestamp = value;

                OnPropertyChanged(nameof(StartTimestamp));
            }
        }


        [DataMember(Order = 10)]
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

        [DataMember(Order = 10)]
        [Display(Name = nameof(HoursLeft), ResourceType = typeof(Strings))]
        public int? HoursLeft
        {
            get => _HoursLeft;
            set
            {
                // Null stays distinct from zero hours because of the same object.Equals check used
                // for WorkOrderID.
                if (Equals(HoursLeft, value)) return;

                _HoursLeft = value;

                OnPropertyChanged(nameof(HoursLeft));
            }
        }


        /// <summary>
        /// IgnoreDataMember keeps Status out of the serialized contract, so after deserialization
        /// it holds null unless it is set locally.
        /// </summary>
        [IgnoreDataMember]
        [Display(Name = nameof(Status), ResourceType = typeof(Strings))]
        public StatusType? Status
        {
            get => _Status;
            set
            {
                if (Equals(Status, value)) return;

                _Status = value;

                OnPropertyChanged(nameof(Status));
            }
        }

        /// <summary>
        /// EditedBy, EditedByName and EditedTimestamp are optional members here, unlike the audit
        /// fields of the approver and executant models, where all are required.
        /// </summary>
        [DataMember(Order = 11)]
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


        [DataMember(Order = 12)]
        [Display(Name = nameof(EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => _EditedByName;
            set
            {
                if (string.Equals(_EditedByName, value, StringComparison.Ordinal)) return;

                _EditedByName = value;

                OnPropertyChanged(nameof(EditedByName));

            }
        }


        [DataMember(Order = 13)]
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


        /// <summary>
        /// Computed on each read from Location and kept out of serialization; its change
        /// notifications come from the Location setter.
        /// </summary>
        [IgnoreDataMember]
        public bool HasLocation => (Location != null);


        #endregion
    }
}
