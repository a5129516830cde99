/*
 * Attachments screen for process equipment. It hands every service unchanged to the shared
 * attachments base and only marks the subject type, so attachments are tied to process equipment.
 */
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Platform;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Mobile.Platform.Media;
using Quaveno.Mobile.Platform.Net;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.ProcessEquipment
{
    public class EquipmentAttachmentsViewModel : DefaultAttachmentsViewModel
    {
        public EquipmentAttachmentsViewModel(IAttachmentClient attachmentClient, IDialogService dialogService, IFileSystemProvider fileSystem, INetworkService networkService, IFileViewer fileViewer, IMediaService mediaPicker, IUserSettings setting, INavigator navigator, IOfflineAttachmentsService offlineAttachmentsService, IEventStream eventStream) : base(attachmentClient, dialogService, fileSystem, networkService, fileViewer, mediaPicker, setting, navigator, offlineAttachmentsService, eventStream)
        {
            SubjectType = AttachmentEntity.ProcessEquipment;
        }
    }
}
