/*
 * Describes a workflow: its ID, a required name, an optional description, its definitions, and who
 * last edited it and when. DataMember Order numbers fix the serialized member sequence. The Name
 * and Description attributes state length and presence rules for whatever validation evaluates
 * them. Each setter raises a notification only on a real change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class WorkflowDTO : DataValidatingModel, IDescribedItem
    {
        private int _ID;
        private string _Name;
        private string _Description;
        /// <summary>
        /// Starts empty rather than null, so a new workflow has no definitions but can be added to
        /// at once.
        /// </summary>
        private List<WorkflowDefinitionDTO> _WorkflowDefinitions = new List<WorkflowDefinitionDTO>();
        private int? _EditedBy;
        private string _EditedByName;
        private DateTime? _EditedTimestamp;

        /// <summary>
        /// DataContractSerializer writes members in ascending Order. Renumbering these changes the
        /// serialized element sequence that readers of this contract depend on.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;

                _ID = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// With AllowEmptyStrings false, RequiredAttribute rejects null, empty and whitespace-only
        /// strings. MaxLength(50) rejects a 51-character name.
        /// </summary>
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Name
        {
            get { return _Name; }
            set
            {
                // Ordinal, case-sensitive comparison, so a change of letter case alone still
                // notifies.
                if (string.Equals(_Name, value, StringComparison.Ordinal))
                    return;
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember(Order = 3)]
        [MaxLength(100)]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (string.Equals(_Description, value, StringComparison.Ordinal))
                    return;
                _Description = value;
                OnPropertyChanged("Description");
            }
        }

        [DataMember(Order = 4)]
        public List<WorkflowDefinitionDTO> WorkflowDefinitions
        {
            get { return _WorkflowDefinitions; }
            set
            {
                if(Equals(_WorkflowDefinitions, value))
                    return;
                _WorkflowDefinitions = value;
                OnPropertyChanged("WorkflowDefinitions");
            }
        }

        [DataMember(Order = 5)]
        public int? EditedBy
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

        [DataMember(Order = 6)]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (string.Equals(_EditedByName, value, StringComparison.Ordinal))
                    return;
                _EditedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember(Order = 7)]
        public DateTime? EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                // Two nulls compare equal here, so clearing an already-null timestamp raises
                // nothing.
                if (_EditedTimestamp == value)
                    return;
                _EditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
