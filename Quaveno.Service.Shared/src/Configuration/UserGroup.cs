/*
 * Holds one user group's settings as a data-contract model that can be validated. Each setter
 * compares the new value with the stored one, returns early when they are equal, and otherwise
 * stores it and calls the inherited OnPropertyChanged, so notifications fire only on a real
 * change. DataMember orders 1 to 6 fix the serialized element sequence, and the DataAnnotations
 * attributes add validation rules and resource-backed display names.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class UserGroup : DataValidatingModel
    {
        #region Private Members
        /// <summary>
        /// Backing fields are hidden from debugger views so each value shows only once, through its
        /// property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _startupMenuID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _showMenuBar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _showMostFrequentlyAccessed;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UserPermission _permissions;
        #endregion

        public UserGroup()
        {
            // Going through the setter raises the Permissions notification during construction.
            // DataContractSerializer runs no constructor, so after deserialization Permissions is
            // null if the data omits it.
            Permissions = new UserPermission();
        }

        [DataMember(Order = 1)]
        [Required]
        public int ID
        {
            get { return _Id; }
            set
            {
                if (_Id == value)
                    return;
                _Id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Validation rejects null, empty or whitespace names and any name over 50 characters, but
        /// the setter stores such values anyway, so only a validation pass reports them.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get { return _name; }
            set
            {
                if (string.Equals(_name, value, System.StringComparison.Ordinal))
                    return;

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember(Order = 3)]
        [Display(Name = nameof(Strings.StartupMenu), ResourceType = typeof(Strings))]
        public int? StartupMenuID
        {
            get { return _startupMenuID; }
            set
            {
                // Nullable comparison: null to null is no change, while null to 0 is one and
                // notifies.
                if (StartupMenuID == value)
                    return;

                _startupMenuID = value;
                OnPropertyChanged(nameof(StartupMenuID));
            }
        }

        [DataMember(Order = 4)]
        [Display(Name = nameof(Strings.MenuBar), ResourceType = typeof(Strings))]
        public bool ShowMenuBar
        {
            get { return _showMenuBar; }
            set
            {
                if (_showMenuBar == value)
                    return;
                _showMenuBar = value;
                OnPropertyChanged(nameof(ShowMenuBar));
            }
        }

        [DataMember(Order = 5)]
        [Display(Name = nameof(Strings.MostFrequentlyAccessed), ResourceType = typeof(Strings))]
        public bool ShowMostFrequentlyAccessed
        {
            get { return _showMostFrequentlyAccessed; }
            set
            {
                if (_showMostFrequentlyAccessed == value)
                    return;
                _showMostFrequentlyAccessed = value;
                OnPropertyChanged(nameof(ShowMostFrequentlyAccessed));
            }
        }

        [DataMember(Order = 6)]
        [Display(Name = nameof(Strings.Permissions), ResourceType = typeof(Strings))]
        public UserPermission Permissions
        {
            get { return _permissions; }
            set
            {
                // Static object.Equals treats two nulls as equal and otherwise defers to
                // UserPermission's Equals, which is reference equality unless that type overrides
                // it.
                if (Equals(_permissions, value))
                    return;
                _permissions = value;
                OnPropertyChanged(nameof(Permissions));
            }
        }
    }
}
