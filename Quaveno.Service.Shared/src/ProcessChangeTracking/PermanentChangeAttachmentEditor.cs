/*
 * Pairs the attachment being edited, held in Struct, with save and cancel commands that a view can
 * bind to.
 */
using System.Windows.Input;

namespace Quaveno.Service.Shared.ProcessChangeTracking
{
    public class PermanentChangeAttachmentEditor
    {
        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public PermanentChangeAttachment Struct { get; set; }
    }
}
