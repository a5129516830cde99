/*
 * Carries one area while it is being edited, as a data contract whose members serialize in the
 * order set by each DataMember Order. Every property setter follows one pattern: it compares the
 * incoming value with the backing field and returns early when they match; otherwise it stores the
 * value and calls OnPropertyChanged with the property name, so listeners hear only of real
 * changes. Related records are held as plain int IDs, and the data annotations declare the
 * validation rules and resource-backed labels. TechnicalDataItems is kept out of the contract and
 * is never serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    ///     Area DTO used in Edit Mode (when editing areas)
    /// </summary>
    [DataContract]
    public class AreaEditDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        ///     ID and ProcessID are set from combo boxes (existing areas, existing processes), full objects are not set to
        ///     prevent problems with tracking. Names of these items are designed for visual representation
        /// </summary>
        private int _id;

        private string _name;
        private int _processId;

        /// <summary>
        /// Each of these fields may hold null, but Required on ManagerID and ProcessEngineerID
        /// makes validation reject null there, while the other three may stay null.
        /// </summary>
        private int? _managerId;
        private int? _processEngineerId;
        private DateTime? _startupTimestamp;
        private int? _areaTypeId;
        private int? _manufacturerId;

        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;

        /// <summary>
        /// There is no initializer, so this stays null until a caller assigns a collection.
        /// </summary>
        private ICollection<AreaTechnicalDataDetailDTO> _technicalDataItems;

        [DataMember(Order = 1)]
        public int ID
        {
            get => _id;
            set
            {
                // Returning early means that assigning the same ID again, for example 7 over 7,
                // raises no change notification.
                if(_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Required with AllowEmptyStrings false fails null, empty and whitespace-only names, and
        /// MaxLength fails a 51-character name while a 50-character one passes.
        /// </summary>
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.Area), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get => _name;
            set
            {
                // The comparison is ordinal and so case-sensitive, so changing "Line a" to "Line
                // A" still notifies.
                if(string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// An int is never null, so Required alone always passes; it is the Range rule that fails
        /// the default 0, or any negative value, when no process has been set.
        /// </summary>
        [DataMember(Order = 3)]
        [Required]
        [Display(Name = nameof(Strings.Process), ResourceType = typeof(Strings))]
        [Range(1, int.MaxValue, ErrorMessageResourceName = nameof(Strings.XFieldIsRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public int ProcessID
        {
            get => _processId;
            set
            {
                if(_processId == value) return;
                _processId = value;
                OnPropertyChanged(nameof(ProcessID));
            }
        }


        [DataMember(Order = 4)]
        [Required]
        [Display(Name = nameof(Strings.Manager), ResourceType = typeof(Strings))]
        public int? ManagerID
        {
            get => _managerId;
            set
            {
                // Nullable equality treats null against null as equal and returns early, while
                // null against 5 counts as a change and notifies; reading through the getter reads
                // the same field.
                if(ManagerID == value) return;
                _managerId = value;
                OnPropertyChanged(nameof(ManagerID));
            }
        }

        [DataMember(Order = 5)]
        [Required]
        [Display(Name = nameof(Strings.ProcessEngineer), ResourceType = typeof(Strings))]
        public int? ProcessEngineerID
        {
            get => _processEngineerId;
            set
            {
                if(ProcessEngineerID == value) return;
                _processEngineerId = value;
                OnPropertyChanged(nameof(ProcessEngineerID));
            }
        }

        [DataMember(Order = 6)]
        [Display(Name = nameof(Strings.StartTimestamp), ResourceType = typeof(Strings))]
        public DateTime? StartupTimestamp
        {
            get => _startupTimestamp;
            set
            {
                // Nullable DateTime equality compares ticks only, so two values with equal ticks
                // but a different Kind count as unchanged and raise nothing.
                if(StartupTimestamp == value) return;
                _startupTimestamp = value;
                OnPropertyChanged(nameof(StartupTimestamp));
            }
        }

        [DataMember(Order = 7)]
        [Display(Name = nameof(Strings.AreaType), ResourceType = typeof(Strings))]
        public int? AreaTypeID
        {
            get => _areaTypeId;
            set
            {
                if(AreaTypeID == value) return;
                _areaTypeId = value;
                OnPropertyChanged(nameof(AreaTypeID));
            }
        }

        [DataMember(Order = 8)]
        [Display(Name = nameof(Strings.Manufacturer), ResourceType = typeof(Strings))]
        public int? ManufacturerID
        {
            get => _manufacturerId;
            set
            {
                if(ManufacturerID == value) return;
                _manufacturerId = value;
                OnPropertyChanged(nameof(ManufacturerID));
            }
        }

        /// <summary>
        /// EditedBy and EditedByName both use the EditedBy resource, so both resolve to the same
        /// display name.
        /// </summary>
        [DataMember(Order = 10)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => _editedBy;
            set
            {
                if(_editedBy == value) return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember(Order = 11)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if(string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember(Order = 12)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if(DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>
        /// IgnoreDataMember leaves the collection out of the serialized contract, so a deserialized
        /// instance has it null.
        /// </summary>
        [IgnoreDataMember]
        public ICollection<AreaTechnicalDataDetailDTO> TechnicalDataItems
        {
            get => _technicalDataItems;
            set
            {
                // object.Equals falls back to reference equality for collections that don't
                // override it, so assigning a new list with the same items still notifies. Adding
                // or removing items in the current collection bypasses this setter and raises
                // nothing for this property.
                if(Equals(TechnicalDataItems, value)) return;
                _technicalDataItems = value;
                OnPropertyChanged(nameof(TechnicalDataItems));
            }
        }
    }
}
