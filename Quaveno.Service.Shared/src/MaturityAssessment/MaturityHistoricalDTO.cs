using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.MaturityAssessment
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, so a new property added
    /// without that attribute will not reach the other side.
    /// </summary>
    [DataContract]
    public class MaturityHistoricalDTO : DataValidatingModel, IEntity, IEntity<int>
    {
        private int m_ID;
        private int m_maturityId;
        private string m_maturityName;
        private int m_maturityModelGroupItemsId;
        private string m_maturityModelGroupItemsName;
        private int m_maturityOptionDetailID;
        private string m_maturityOptionDetailName;
        private string m_maturityModelGroup;
        private double m_maturityModelGroupFactor;
        private double m_maturityModelGroupItemFactor;
        private double m_maturityOptionDetailsFactor;
        private int m_editedBy;
        private string m_editedByName;
        private DateTime m_editedTimestamp;

        /// <summary>
        /// AutoGenerateField false keeps the key out of generated columns while it is still
        /// serialized.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID { get => m_ID; set { if (m_ID == value) return; m_ID = value; OnPropertyChanged(nameof(ID)); } }

        [DataMember]
        [Display(AutoGenerateField = false, Name = "Maturity", ResourceType = typeof(Strings))]
        public int MaturityID { get => m_maturityId; set { if (m_maturityId == value) return; m_maturityId = value; OnPropertyChanged(nameof(MaturityID)); } }

        /// <summary>
        /// Strings compare ordinally, so a value that differs only in case counts as a change and
        /// raises the event; null equals null, so setting null twice raises it only once.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Maturity", ResourceType = typeof(Strings))]
        public string MaturityName { get => m_maturityName; set { if (string.Equals(m_maturityName, value, StringComparison.Ordinal)) return; m_maturityName = value; OnPropertyChanged(nameof(MaturityName)); } }

        [DataMember]
        [Display(AutoGenerateField = false, Name = "Maturity", ResourceType = typeof(Strings))]
        public int MaturityModelGroupItemsId { get => m_maturityModelGroupItemsId; set { if (m_maturityModelGroupItemsId == value) return; m_maturityModelGroupItemsId = value; OnPropertyChanged(nameof(MaturityModelGroupItemsId)); } }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "ModelGroupItem", ResourceType = typeof(Strings))]
        public string MaturityModelGroupItemsName { get => m_maturityModelGroupItemsName; set { if (string.Equals(m_maturityModelGroupItemsName, value, StringComparison.Ordinal)) return; m_maturityModelGroupItemsName = value; OnPropertyChanged(nameof(MaturityModelGroupItemsName)); } }

        /// <summary>
        /// Hidden like the other IDs, so its Name only matters where a view shows the column
        /// explicitly.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Maturity", ResourceType = typeof(Strings))]
        public int MaturityOptionDetailID { get => m_maturityOptionDetailID; set { if (m_maturityOptionDetailID == value) return; m_maturityOptionDetailID = value; OnPropertyChanged(nameof(MaturityOptionDetailID)); } }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "OptionDetail", ResourceType = typeof(Strings))]
        public string MaturityOptionDetailName { get => m_maturityOptionDetailName; set { if (string.Equals(m_maturityOptionDetailName, value, StringComparison.Ordinal)) return; m_maturityOptionDetailName = value; OnPropertyChanged(nameof(MaturityOptionDetailName)); } }


        [DataMember]
        [Display(AutoGenerateField = true, Name = "Group", ResourceType = typeof(Strings))]
        public string MaturityModelGroup { get => m_maturityModelGroup; set { if (string.Equals(m_maturityModelGroup, value, StringComparison.Ordinal)) return; m_maturityModelGroup = value; OnPropertyChanged(nameof(MaturityModelGroup)); } }

        /// <summary>
        /// Doubles compare with ==, so setting NaN always counts as a change because NaN never
        /// equals itself, while 0.0 and -0.0 count as equal and switching between them keeps the
        /// old value without an event.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "GroupFactor", ResourceType = typeof(Strings))]
        public double MaturityModelGroupFactor { get => m_maturityModelGroupFactor; set { if (m_maturityModelGroupFactor == value) return; m_maturityModelGroupFactor = value; OnPropertyChanged(nameof(MaturityModelGroupFactor)); } }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "GroupItemfactor", ResourceType = typeof(Strings))]
        public double MaturityModelGroupItemFactor { get => m_maturityModelGroupItemFactor; set { if (m_maturityModelGroupItemFactor == value) return; m_maturityModelGroupItemFactor = value; OnPropertyChanged(nameof(MaturityModelGroupItemFactor)); } }
        [DataMember]
        [Display(AutoGenerateField = true, Name = "OptionDetailsFactor", ResourceType = typeof(Strings))]
        public double MaturityOptionDetailsFactor { get => m_maturityOptionDetailsFactor; set { if (m_maturityOptionDetailsFactor == value) return; m_maturityOptionDetailsFactor = value; OnPropertyChanged(nameof(MaturityOptionDetailsFactor)); } }

        /// <summary>
        /// The numeric editor key stays hidden; EditedByName below is the column that generated
        /// views show.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy { get => m_editedBy; set { if (m_editedBy == value) return; m_editedBy = value; OnPropertyChanged(nameof(EditedBy)); } }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName { get => m_editedByName; set { if (string.Equals(m_editedByName, value, StringComparison.Ordinal)) return; m_editedByName = value; OnPropertyChanged(nameof(EditedByName)); } }

        /// <summary>
        /// DateTime.Equals compares ticks only, so a value that differs just in Kind (Utc against
        /// Local with the same ticks) is treated as unchanged and the stored Kind is kept.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp { get => m_editedTimestamp; set { if (DateTime.Equals(m_editedTimestamp, value)) return; m_editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } }
    }
}
