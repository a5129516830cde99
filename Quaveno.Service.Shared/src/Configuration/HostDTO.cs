/*
 * Models a host as a data contract that raises property-change notifications and carries
 * validation and display attributes. Each setter returns early when the new value equals the
 * stored one, comparing strings ordinally, so only real changes update the field and call
 * OnPropertyChanged. Display labels come from the GalraTec.Strings resources. getAddressesAsList
 * turns the comma-separated Address into a list.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Only DataMember members are serialized, so the Data metrics are not part of the contract and
    /// stay null after deserialization unless set.
    /// </summary>
    [DataContract]
    public class HostDTO : DataValidatingModel,  IItem, IEntity, IEntity<int>, IName
    {
        private int _ID;
        private string _Name;
        private string _Description;
        private HostType _Type;
        private string _Address;
        private AdoptionStatusType _AdoptionStatus;
        private DateTime _ExpirationDate;
        private string _HardwareID;
        /// <summary>
        /// A new host starts enabled; the other fields start at their type defaults, such as 0,
        /// null or DateTime.MinValue.
        /// </summary>
        private bool _IsEnabled = true;
        private int _EditedBy;
        private DateTime _EditedTimestamp;
        private ObservableCollection<Metrics> _Data;

        /// <summary>
        /// AutoGenerateField = false keeps ID out of automatically generated UI fields.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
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
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(4000)]
        [Display(Name = "HostName", ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get { return _Name; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "Host" to "host" counts as a
                // change and notifies.
                if (string.Equals(_Name, value, StringComparison.Ordinal))
                    return;
                _Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }
        [DataMember]
        [Display(Name = "Description", ResourceType = typeof(GalraTec.Strings))]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (string.Equals(_Description, value, StringComparison.Ordinal))
                    return;
                _Description = value;
                OnPropertyChanged(nameof(Description));
            }
        }
        /// <summary>
        /// <see cref="HostType"/>
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Type", ResourceType = typeof(GalraTec.Strings))]
        public HostType Type
        {
            get { return _Type; }
            set
            {
                if (_Type == value)
                    return;
                _Type = value;
                OnPropertyChanged(nameof(Type));
            }
        }
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Address", ResourceType = typeof(GalraTec.Strings))]
        public string Address
        {
            get { return _Address; }
            set
            {
                if (string.Equals(_Address, value, StringComparison.Ordinal))
                    return;
                _Address = value;
                OnPropertyChanged(nameof(Address));
            }
        }
        /// <summary>
        /// Current adoption status
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        public AdoptionStatusType AdoptionStatus
        {
            get { return _AdoptionStatus; }
            set
            {
                if (_AdoptionStatus == value)
                    return;
                _AdoptionStatus = value;
                OnPropertyChanged(nameof(AdoptionStatus));
            }
        }
        /// <summary>
        /// A DateTime is never null, so Required never fails here, and AllowEmptyStrings applies
        /// only to strings; an unset date stays DateTime.MinValue.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = true)]
        public DateTime ExpirationDate
        {
            get { return _ExpirationDate; }
            set
            {
                if (_ExpirationDate == value)
                    return;
                _ExpirationDate = value;
                OnPropertyChanged(nameof(ExpirationDate));
            }
        }
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Hardware", ResourceType = typeof(GalraTec.Strings))]
        public string HardwareID
        {
            get { return _HardwareID; }
            set
            {
                if (string.Equals(_HardwareID, value, StringComparison.Ordinal))
                    return;
                _HardwareID = value;
                OnPropertyChanged(nameof(HardwareID));
            }
        }
        /// <summary>
        /// Required likewise cannot fail on a bool, so both true and false pass validation.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Enabled", ResourceType = typeof(GalraTec.Strings))]
        public bool IsEnabled
        {
            get { return _IsEnabled; }
            set
            {
                if (_IsEnabled == value)
                    return;
                _IsEnabled = value;
                OnPropertyChanged(nameof(IsEnabled));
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
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so swapping a local value for
                // a UTC value with the same ticks raises no notification.
                if (_EditedTimestamp == value)
                    return;
                _EditedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        /// <summary>
        /// Metric values
        /// </summary>
        public ObservableCollection<Metrics> Data
        {
            get { return _Data; }
            set
            {
                // Data is read through its getter, which returns _Data, so this is the same as
                // comparing the field. ObservableCollection uses reference equality, so a new
                // collection holding the same items still notifies.
                if (Equals(Data, value))
                    return;
                _Data = value;
                OnPropertyChanged(nameof(Data));
            }
        }
        /// <summary>
        /// Addresses separated by comma
        /// </summary>
        public List<string> getAddressesAsList()
		{
            // Splits on commas without trimming or dropping blanks: "a, b" gives "a" and " b", and
            // "a,,b" gives an empty middle entry. An empty Address gives one empty string, and a
            // null Address throws.
            return Address.Split(',').ToList();
		}
    }

    /// <summary>
    /// Metric values
    /// </summary>
    public class Metrics
    {
        // Metric values
        public DateTime Date { get; set; }
        /// <summary>
        /// Neither property notifies, so editing an item already in Data raises no event; the
        /// collection reports only adds, removes, replacements and moves.
        /// </summary>
        public double Value { get; set; }
    }
}
