/*
 * Carries one notifier's provisory settings as a data contract: an area, installation local and
 * specialty, each as a nullable ID paired with display text, plus status and interval values and
 * the last-edit stamp. Every setter follows one pattern. It stores the value and calls
 * OnPropertyChanged with the property name only when the value differs, so assigning an equal
 * value again raises nothing. The explicit DataMember Order values fix the serialized element
 * sequence from ID through EditedTimestamp.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, so a new property needs
    /// that attribute and a new Order number to travel across the contract.
    /// </summary>
    [DataContract]
    public class NotifierProvisoryDTO : DataValidatingModel
    {
        /// <summary>
        /// Backing fields; in this class each one is read and written only through its matching
        /// property, so every change goes through the notification guard.
        /// </summary>
        private int _ID;
        private int _NotifierID;
        private int? _AreaID;
        private string _Area;
        private int? _InstallationLocalID;
        private string _InstallationLocal;
        private int? _SpecialtyID;
        private string _Specialty;
        private ProvisoryChangeDetailStatus.Value? _Status;
        private int? _StatusInterval;
        private int? _ItemsCountEngStudy;
        private int? _IntervalEngStudy;
        private int _EditedBy;
        private string _EditedByName;
        private DateTime _EditedTimestamp;

        /// <summary>
        /// Order numbers 1 to 15 follow the declaration order, and the serializer writes and reads
        /// elements in this sequence, so both ends of the contract must use the same numbering.
        /// </summary>
        [DataMember(Order = 1)]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get { return _ID; }
            set
            {
                // The early return keeps a no-op assignment from raising a change notification;
                // without it listeners would be notified on every set.
                if (_ID == value)
                    return;
                _ID = value;
                OnPropertyChanged("ID");
            }
        }
        [DataMember(Order = 2)]
        [Display(AutoGenerateField = false)]
        public int NotifierID
        {
            get { return _NotifierID; }
            set
            {
                if (_NotifierID == value)
                    return;
                _NotifierID = value;
                OnPropertyChanged("NotifierID");
            }
        }
        /// <summary>
        /// Null means no area is chosen, and the lifted == treats null as equal to null, so setting
        /// null twice notifies once. AutoGenerateField false hides the ID from generated UI while
        /// the Area text below is shown.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(AutoGenerateField = false)]
        public int? AreaID
        {
            get { return _AreaID; }
            set
            {
                if (_AreaID == value)
                    return;
                _AreaID = value;
                OnPropertyChanged("AreaID");
            }
        }
        /// <summary>
        /// Display text for AreaID, captioned from the Strings resource under the Area key. String
        /// == compares contents, so an equal but separate string raises no notification.
        /// </summary>
        [DataMember(Order = 4)]
        [Display(Name = "Area", ResourceType = typeof(Strings))]
        public string Area
        {
            get { return _Area; }
            set
            {
                if (_Area == value)
                    return;
                _Area = value;
                OnPropertyChanged("Area");
            }
        }
        [DataMember(Order = 5)]
        [Display(AutoGenerateField = false)]
        public int? InstallationLocalID
        {
            get { return _InstallationLocalID; }
            set
            {
                if (_InstallationLocalID == value)
                    return;
                _InstallationLocalID = value;
                OnPropertyChanged("InstallationLocalID");
            }
        }
        [DataMember(Order = 6)]
        [Display(Name = "InstallationLocal", ResourceType = typeof(Strings))]
        public string InstallationLocal
        {
            get { return _InstallationLocal; }
            set
            {
                if (_InstallationLocal == value)
                    return;
                _InstallationLocal = value;
                OnPropertyChanged("InstallationLocal");
            }
        }
        [DataMember(Order = 7)]
        [Display(AutoGenerateField = false)]
        public int? SpecialtyID
        {
            get { return _SpecialtyID; }
            set
            {
                if (_SpecialtyID == value)
                    return;
                _SpecialtyID = value;
                OnPropertyChanged("SpecialtyID");
            }
        }
        [DataMember(Order = 8)]
        [Display(Name = "Specialty", ResourceType = typeof(Strings))]
        public string Specialty
        {
            get { return _Specialty; }
            set
            {
                if (_Specialty == value)
                    return;
                _Specialty = value;
                OnPropertyChanged("Specialty");
            }
        }
        /// <summary>
        /// No Display attribute, so generated UI labels this field with its property name rather
        /// than a Strings resource.
        /// </summary>
        [DataMember(Order = 9)]
        public ProvisoryChangeDetailStatus.Value? Status
        {
            get { return _Status; }
            set
            {
                if (_Status == value)
                    return;
                _Status = value;
                OnPropertyChanged("Status");
            }
        }
        [DataMember(Order = 10)]
        public int? StatusInterval
        {
            get { return _StatusInterval; }
            set
            {
                if (_StatusInterval == value)
                    return;
                _StatusInterval = value;
                OnPropertyChanged("StatusInterval");
            }
        }
        [DataMember(Order = 11)]
        public int? ItemsCountEngStudy
        {
            get { return _ItemsCountEngStudy; }
            set
            {
                if (_ItemsCountEngStudy == value)
                    return;
                _ItemsCountEngStudy = value;
                OnPropertyChanged("ItemsCountEngStudy");
            }
        }
        [DataMember(Order = 12)]
        public int? IntervalEngStudy
        {
            get { return _IntervalEngStudy; }
            set
            {
                if (_IntervalEngStudy == value)
                    return;
                _IntervalEngStudy = value;
                OnPropertyChanged("IntervalEngStudy");
            }
        }
        [DataMember(Order = 13)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value)
                    return;
                _EditedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }
        /// <summary>
        /// Shares the EditedBy caption with the numeric EditedBy above, so both columns get the
        /// same label if both are generated.
        /// </summary>
        [DataMember(Order = 14)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (_EditedByName == value)
                    return;
                _EditedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }
        [DataMember(Order = 15)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                // DateTime == compares ticks only and ignores Kind, so assigning the same instant
                // with a different Kind keeps the old value and raises nothing.
                if (_EditedTimestamp == value)
                    return;
                _EditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
