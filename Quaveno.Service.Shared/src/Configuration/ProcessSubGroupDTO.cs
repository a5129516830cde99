/*
 * Holds one process sub-group record for transfer over a data contract: its ID, validated name,
 * the owning process group's ID and display text, and who last edited it and when. Each property
 * setter compares the new value with its backing field and returns early when they match, so
 * OnPropertyChanged is called only on a real change. The DataAnnotations attributes drive
 * validation and take localized labels from the Strings resources. The DataMember Order values fix
 * the members as 1 to 7 in serialized output.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class ProcessSubGroupDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// The attribute hides each backing field in the debugger, so only the matching property
        /// shows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DataMember(Order = 1)]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        /// <summary>
        /// Required with AllowEmptyStrings false rejects null, empty and whitespace-only names, and
        /// MaxLength makes any name longer than 50 characters fail validation.
        /// </summary>
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.ProcessSubGroup), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get => name;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "a" to "A" stores the value
                // and notifies, while null to null returns early; null and "" count as different
                // values.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int processGroupID;

        /// <summary>
        /// Required alone accepts any int, so the Range starting at 1 is what makes the default 0
        /// fail validation, reported with the XFieldIsRequired message; for example 0 fails and 3
        /// passes.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Name = nameof(Strings.ProcessGroup), ResourceType = typeof(Strings))]
        [Required]
        [Range(1, int.MaxValue,
            ErrorMessageResourceName = nameof(Strings.XFieldIsRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public int ProcessGroupID
        {
            get => processGroupID;
            set
            {
                if (processGroupID == value) return;
                processGroupID = value;
                OnPropertyChanged(nameof(ProcessGroupID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string processGroup;

        [DataMember(Order = 4)]
        [Display(Name = nameof(Strings.ProcessGroup), ResourceType = typeof(Strings))]
        public string ProcessGroup
        {
            get => processGroup;
            set
            {
                if (string.Equals(processGroup, value, StringComparison.Ordinal)) return;
                processGroup = value;
                OnPropertyChanged(nameof(ProcessGroup));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

        [DataMember(Order = 5)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        [DataMember(Order = 6)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal)) return;
                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        [DataMember(Order = 7)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind returns early and the old Kind is kept.
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
