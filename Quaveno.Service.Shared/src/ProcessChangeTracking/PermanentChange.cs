/*
 * Carries one permanent change as a flat record. It holds the customer area, project and type of
 * logic, the three classification enums, the request text and the old and new code versions. It
 * also holds the detail history, the attachments and a set of ICommand properties that a view can
 * bind to. Every command is a plain settable property, so whoever builds the object must assign
 * it, because none is created here.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace Quaveno.Service.Shared.ProcessChangeTracking
{
    public class PermanentChange
    {
        public int ID { get; set; }
        public int CustomerAreaID { get; set; }
        public string CustomerArea { get; set; }
        public int CustomerAreaNumber { get; set; }
        public string ComposedCustomerArea { get; set; }
        public string Project { get; set; }
        public string TypeOfLogic { get; set; }
        public PermanentChangeSystem.Value System { get; set; }
        public PermanentChangeModificationType.Value ModificationType { get; set; }
        public PermanentChangeCategory.Value Category { get; set; }
        public string ModificationRequest { get; set; }
        public string ModificationDescription { get; set; }
        public string CodeVersionOld { get; set; }
        public string CodeVersionNew { get; set; }
        /// <summary>
        /// Details and CurrentDetail are set separately, and nothing here keeps CurrentDetail in
        /// step with Details.
        /// </summary>
        public IEnumerable<PermanentChangeDetail> Details { get; set; }
        public PermanentChangeDetail CurrentDetail { get; set; }
        public IEnumerable<PermanentChangeAttachment> Attachments { get; set; }
        public ICommand EditCommand { get; set; }
        public ICommand NextStageCommand { get; set; }
        public ICommand AcknowledgeCommand { get; set; }
        public ICommand UnacknowledgeCommand { get; set; }
        public ICommand ArchiveCommand { get; set; }
        public ICommand RestoreCommand { get; set; }
        public ICommand AddAttachmentCommand { get; set; }
        public ICommand DetailCommand { get; set; }
        /// <summary>
        /// Uses the detail status enum, whose stages run from Requested through Approved and
        /// Modified to Tested.
        /// </summary>
        public PermanentChangeDetailStatus.Value Status { get; set; }
    }
}
