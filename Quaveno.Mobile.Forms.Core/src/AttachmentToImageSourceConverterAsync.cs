/*
 * Turns an AttachmentDTO into an ImageSource inside Task.Run and picks the first match. A filename
 * that is not an image gets an extension icon. Otherwise a local file at the attachment's relative
 * local path is used if one exists, and failing that a remote preview URL. Subject type and height
 * resolve as in the id-based converter, from the properties first and then from the converter
 * parameter. Only the URL branch uses them.
 */
using System;
using System.Threading.Tasks;
using System.Globalization;
using System.IO;
using Xamarin.Forms;

using Quaveno.Shared.Core;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Common;
using System.Threading;
using Quaveno.Mobile.Platform.IO;

namespace Quaveno.Mobile.Forms.Core
{
    public class AttachmentToImageSourceConverterAsync: AsyncConverterBase<AttachmentDTO, ImageSource>
    {
        public static readonly BindableProperty SubjectTypeProperty = 
            BindableProperty.Create("SubjectType", typeof(AttachmentEntity), typeof(AttachmentToImageSourceConverterAsync), AttachmentEntity.Unknown);
            
        public Quaveno.Service.Shared.Common.AttachmentEntity SubjectType
        {
            get { return (Quaveno.Service.Shared.Common.AttachmentEntity)GetValue(SubjectTypeProperty); }
            set 
            { 
                if (SubjectType == value)
                    return; 
                
                SetValue(SubjectTypeProperty, value); 
                OnPropertyChanged();
            }
        }

        public override ImageSource DefaultValue { get { return null; } }

        int? _maxHeight;

        public int? MaxHeight
        {
            get { return _maxHeight; }
            set 
            { 
                if (_maxHeight == value)
                    return; 
                
                _maxHeight = value;
                OnPropertyChanged();
            }
        }

        public override async Task<ImageSource> Convert(AttachmentDTO attachment, Type a, object maxHeightOrSubjectType, CultureInfo ___)
        {
            // The lambda is async so the file lookup can be awaited inside the background task.
            // Task.Run unwraps the inner task, so result is the ImageSource itself.
            var result = await Task.Run<ImageSource>(async () =>
                {
                    var subjectType = SubjectType;
                    var height = MaxHeight ?? AttachmentIdToImageSourceConverterAsync.DefaultAttachmentSize;
                    //HACK: use parameter as replacement for subjectType or maxheight
                    if (maxHeightOrSubjectType is AttachmentEntity) {
                        subjectType = (AttachmentEntity)maxHeightOrSubjectType;
                    } else {
                        int pHeight;
                        if (maxHeightOrSubjectType != null && Int32.TryParse (maxHeightOrSubjectType.ToString (), out pHeight)) {
                            height = pHeight;
                        }
                    }

                    var filename  = attachment.Filename;
                    // Non-image files need neither a file lookup nor a network request. For
                    // example, "report.pdf" gets the icon for ".pdf".
                    if (!filename.IsImageFile())
                    {
                        return ImageSourcesExtensions.GetExtensionImageSource(Path.GetExtension(filename));
                    }

                    var storedFilePath = attachment.GetRelativeLocalPath();
                    var id  = attachment.ID;

                    // Passing default(CancellationToken) means this lookup cannot be cancelled.
                    var file = await FileSystemProvider.Instance.GetFileAsync(storedFilePath, default(CancellationToken));
                    // A null result or a missing file falls through to the remote preview URL.
                    if (file != null && file.Exists) {
                        // The local source carries the filename as AutomationId, while the remote
                        // source below carries the id. This lets the two outcomes be told apart.
                        return new FileImageSource {
                            File = file.Path,
                            AutomationId = filename
                        };
                    }

                    // This branch is reached only for image files with no local copy. It is the
                    // only branch that uses subjectType and height.
                    return new UriImageSource { 
                        Uri = new Uri(attachment.GetPreviewUrl(subjectType,height)),
                        CacheValidity = DateTimeExtensions.ApproximatelyOneYear,
                        AutomationId = id.ToString()
                    };
                });

            return result;
        }
    }
}
