/*
 * Describes a maturity model for saving: its key and name, a list of groups to upsert, a list of
 * integers to delete, and edit data. Each setter skips equal values and otherwise raises
 * OnPropertyChanged. Both lists are DataMembers and travel with the model when it is serialized.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.MaturityAssessment
{
    [DataContract]
    public class MaturityModelDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int m_ID;
        private string m_name;
        /// <summary>
        /// Nothing here creates either list, so both stay null until a caller assigns them, and
        /// items cannot be added before that.
        /// </summary>
        private IList<MaturityModelGroupDTO> m_modelGroupsToUpsert;
        private IList<int> m_modelGroupsToDelete;
        private int m_editedBy;
        private string m_editedByName;
        private DateTime m_editedTimestamp;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID { get => m_ID; set { if (m_ID == value) return; m_ID = value; OnPropertyChanged(nameof(ID)); } }

        /// <summary>
        /// Required rejects null and empty names, and MaxLength caps a name at 50 characters.
        /// </summary>
        [DataMember]
        [Required]
        [Display(Name = "Name", ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name { get => m_name; set { if (string.Equals(m_name, value, StringComparison.Ordinal)) return; m_name = value; OnPropertyChanged(nameof(Name)); } }

        /// <summary>
        /// Equals on the lists compares references for list types such as List&lt;T&gt; that don't
        /// override it, so adding or removing items in place raises no property change; only
        /// assigning a different list does.
        /// </summary>
        [DataMember]
        public IList<MaturityModelGroupDTO> ModelGroupsToUpsert { get => m_modelGroupsToUpsert; set { if (Equals(m_modelGroupsToUpsert, value)) return; m_modelGroupsToUpsert = value; OnPropertyChanged(nameof(ModelGroupsToUpsert)); } }

        [DataMember]
        public IList<int> ModelGroupsToDelete { get => m_modelGroupsToDelete; set { if (Equals(m_modelGroupsToDelete, value)) return; m_modelGroupsToDelete = value; OnPropertyChanged(nameof(ModelGroupsToDelete)); } }

        /// <summary>
        /// Unlike the other maturity DTOs, EditedBy here lacks AutoGenerateField false, so
        /// generated views show the numeric key as well as EditedByName.
        /// </summary>
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy { get => m_editedBy; set { if (m_editedBy == value) return; m_editedBy = value; OnPropertyChanged(nameof(EditedBy)); } }

        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName { get => m_editedByName; set { if (string.Equals(m_editedByName, value, StringComparison.Ordinal)) return; m_editedByName = value; OnPropertyChanged(nameof(EditedByName)); } }

        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp { get => m_editedTimestamp; set { if (DateTime.Equals(m_editedTimestamp, value)) return; m_editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } }
    }
}
