/*
 * Builds a whole Image view for an AttachmentDTO inside Task.Run, rather than just an ImageSource.
 * A filename that is not an image gets an extension icon. An image with an empty ID but a
 * non-blank Path loads from that path. Any other image loads a remote preview URL. Subject type
 * and height resolve from the properties, then from the converter parameter, the same way as in
 * the other attachment converters. StyleId carries the filename for the icon and file cases and
 * the id for the URL case.
 */
using System;
using System.Threading.Tasks;
using System.Globalization;
using System.IO;
using Xamarin.Forms;

using Quaveno.Shared.Core;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Mobile.Forms.Core
{
    public class AttachmentToViewConverter : AsyncConverterBase<AttachmentDTO, View>
    {
        public static readonly BindableProperty SubjectTypeProperty = 
            BindableProperty.Create("SubjectType", typeof(AttachmentEntity), typeof(AttachmentToViewConverter), AttachmentEntity.Unknown);
            
        public Quaveno.Service.Shared.Common.AttachmentEntity SubjectType
        {
            get
            {
                return (Quaveno.Service.Shared.Common.AttachmentEntity) GetValue(SubjectTypeProperty);
            }
            set
            {
                if (SubjectType == value)
                {
                    return;
                }

                SetValue(SubjectTypeProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Each read builds a new Image, so callers never share one view instance.
        /// </summary>
        public override View DefaultValue
        {
            get
            {
                return new Image { Source = ImageSources.File };
            }
        }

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

        public override async Task<View> Convert(AttachmentDTO attachment, Type a, object maxHeightOrSubjectType, CultureInfo ___)
        {
            var result = await System.Threading.Tasks.Task.Run<Image>(() =>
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
                // For a non-image file, the extension icon is returned before the id, the path or
                // the height are consulted.
                bool isImage = filename.IsImageFile();

                if (!isImage)
                {
                    return new Image 
                    { 
                        Source = ImageSourcesExtensions.GetExtensionImageSource(Path.GetExtension(filename)),
                        StyleId = filename
                    };
                }

                // This converter uses attachment.Path directly, not the relative local path used
                // by AttachmentToImageSourceConverterAsync, and it does not check whether the file
                // exists.
                var storedFilePath = attachment.Path;
                var id = attachment.ID;

                // Both conditions must hold. An empty ID with a blank path falls through to the
                // preview URL, built with Guid.Empty.
                if (id == Guid.Empty && !String.IsNullOrWhiteSpace(storedFilePath))
                {
                    return new Image 
                    { 
                        Source = ImageSource.FromFile(storedFilePath),
                        StyleId = filename
                    };
                }

                // Unlike the other converters, the id is set as StyleId on the Image rather than
                // on the source.
                var imgSource = new UriImageSource { 
                    Uri = new Uri(attachment.GetPreviewUrl(subjectType,height)),
                    CacheValidity = DateTimeExtensions.ApproximatelyOneYear
                };

                return new Image 
                { 
                    Source = imgSource,
                    StyleId = id.ToString()
                };
            });

            return result;
        }
    }
}
