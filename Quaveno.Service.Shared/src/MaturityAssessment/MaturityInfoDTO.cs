/*
 * Holds a maturity entry: its key, a name shown under the Process label, the model it belongs to
 * by ID and by name, and edit data. Setters skip equal values and otherwise store the value and
 * raise OnPropertyChanged. The validation attributes carry the rules: the name must be non-empty
 * and at most 50 characters, and the model ID must be at least 1.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.MaturityAssessment
{
    [DataContract]
    public class MaturityInfoDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int m_ID;
        private string m_name;
        private float m_maturityFactor;
        private int m_maturityModelId;
        private string m_maturityModel;
        private int m_editedBy;
        private string m_editedByName;
        private DateTime m_editedTimestamp;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID { get => m_ID; set { if (m_ID == value) return; m_ID = value; OnPropertyChanged(nameof(ID)); } }

        /// <summary>
        /// With AllowEmptyStrings false, null, empty and whitespace-only names all fail Required,
        /// and a 51-character name fails MaxLength.
        /// </summary>
        [DataMember]
        [Display(Name = "Process", ResourceType = typeof(Strings))]
        [MaxLength(50)]
        [Required(AllowEmptyStrings = false)]
        public string Name { get => m_name; set { if (string.Equals(m_name, value, StringComparison.Ordinal)) return; m_name = value; OnPropertyChanged(nameof(Name)); } }

        /// <summary>
        /// IgnoreDataMember keeps this factor out of serialization, so it holds only what was set
        /// locally and reads 0 on a deserialized copy until it is set again.
        /// </summary>
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public float MaturityWeightedFactor { get => m_maturityFactor; set { if (m_maturityFactor == value) return; m_maturityFactor = value; OnPropertyChanged(nameof(MaturityWeightedFactor)); } }

        /// <summary>
        /// Required can never fail on an int, so Range does the real check: the default 0 or any
        /// negative ID fails with the XFieldIsRequired message, while 1 passes.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "MaturityModel", ResourceType = typeof(Strings))]
        [Required]
        [Range(1, Int32.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
        public int MaturityModelID { get => m_maturityModelId; set { if (m_maturityModelId == value) return; m_maturityModelId = value; OnPropertyChanged(nameof(MaturityModelID)); } }
        
        /// <summary>
        /// Shown in generated views even though the MaturityModelID beside it is hidden.
        /// </summary>
        [DataMember]
        [Display(Name = "MaturityModel", ResourceType = typeof(Strings))]
        public string MaturityModel { get => m_maturityModel; set { if (string.Equals(m_maturityModel, value, StringComparison.Ordinal)) return; m_maturityModel = value; OnPropertyChanged(nameof(MaturityModel)); } }

        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy { get => m_editedBy; set { if (m_editedBy == value) return; m_editedBy = value; OnPropertyChanged(nameof(EditedBy)); } }

        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName { get => m_editedByName; set { if (string.Equals(m_editedByName, value, StringComparison.Ordinal)) return; m_editedByName = value; OnPropertyChanged(nameof(EditedByName)); } }
        
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp { get => m_editedTimestamp; set { if (DateTime.Equals(m_editedTimestamp, value)) return; m_editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } }
    }
}
