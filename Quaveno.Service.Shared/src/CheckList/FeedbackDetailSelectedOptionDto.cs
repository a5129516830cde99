/*
 * Serializable record of the option selected for a checklist item at one installation. It holds
 * three plain integer identifiers that default to zero.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList {
    [DataContract]
    public class FeedbackDetailSelectedOptionDto {
        [DataMember]
        public int CheckListItemId { get; set; }
        [DataMember]
        public int InstallationLocalId { get; set; }
        [DataMember]
        public int SelectedOptionID { get; set; }
    }
}
