/*
 * Carries the editable form of a consequence: ID, name, description and two boolean flags,
 * serialized as DataContract members. Name and Description carry data-annotation rules that a
 * validator applies, and Display metadata that reads a localized label from the Strings resource.
 * Each setter returns early when the value is unchanged; otherwise it stores the value and passes
 * the property's name to OnPropertyChanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class ConsequenceEdit : DataValidatingModel, IDescribedItem
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged("ID");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        /// <summary>
        /// MaxLength(50) lets a validator reject a name of 51 or more characters, and the Display
        /// label is read from the Strings resource under the key "Name".
        /// </summary>
        [DataMember]
        [NonDefaultRequired]
        [MaxLength(50)]
        [Display(AutoGenerateField = true, Name = "Name", ResourceType = typeof(Strings))]
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal))
                {
                    return;
                }

                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;

        /// <summary>
        /// Description has no required rule, so it may be null or empty, but a validator rejects
        /// more than 50 characters.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        [Display(AutoGenerateField = true, Name = "Name", ResourceType = typeof(Strings))]
        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal))
                {
                    return;
                }

                _description = value;
                OnPropertyChanged("Description");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _useToRisk;

        [DataMember]
        public bool UseToRisk
        {
            get => _useToRisk;
            set
            {
                // Setting true over true returns early, so only a real flip from false to true or
                // back raises the notice.
                if (_useToRisk == value)
                {
                    return;
                }

                _useToRisk = value;
                OnPropertyChanged("UseToRisk");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _showToCheckList;

        [DataMember]
        public bool ShowToCheckList
        {
            get => _showToCheckList;
            set
            {
                if (_showToCheckList == value)
                {
                    return;
                }

                _showToCheckList = value;
                OnPropertyChanged("ShowToCheckList");
            }
        }
    }
}
