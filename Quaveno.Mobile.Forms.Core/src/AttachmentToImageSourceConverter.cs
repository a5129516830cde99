/*
 * Picks an image source for an attachment record, preferring local copies over the network.
 * Non-image files get an icon chosen by their extension. Image files are looked up first at their
 * stored Path and then at their relative local path in the external cache. Only when neither file
 * exists is a preview URL built, with the entity type and maximum dimension resolved from the
 * bound properties and binding parameter exactly as the Guid converter does.
 */
using System;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class AttachmentToImageSourceConverter : ConverterBase<AttachmentDTO, ImageSource> 
    {
        public static readonly BindableProperty SubjectTypeProperty = BindableProperty.Create(nameof(SubjectType), typeof(AttachmentEntity), typeof(AttachmentToImageSourceConverter), AttachmentEntity.Unknown);

        private int? maxHeight;

        public AttachmentEntity SubjectType
        {
            get => (AttachmentEntity)GetValue(SubjectTypeProperty);
            set
            {
                if (SubjectType == value)
                    return;

                SetValue(SubjectTypeProperty, value);
                OnPropertyChanged();
            }
        }

        public override ImageSource DefaultValue => null;

        public int? MaxHeight
        {
            get => maxHeight;
            set
            {
                if (Equals(MaxHeight, value))
                    return;

                maxHeight = value;
                OnPropertyChanged();
            }
        }

        public override ImageSource Convert(AttachmentDTO attachment, Type __, object maxHeightOrSubjectType, System.Globalization.CultureInfo ___)
        {
            var entity = SubjectType;
            var maxdim = MaxHeight ?? AttachmentIdToImageSourceConverter.DefaultAttachmentSize;
            if (maxHeightOrSubjectType is AttachmentEntity type)
                entity = type;
            else if (maxHeightOrSubjectType != null && int.TryParse(maxHeightOrSubjectType.ToString(), out var max))
                maxdim = max;

            // The extension check runs before any cache lookup, so a non-image attachment never
            // touches the file system or the network.
            var filename = attachment.Filename;
            if (!filename.IsImageFile())
                return System.IO.Path.GetExtension(filename).GetExtensionImageSource();

            var path = attachment.Path;
            // A blank or whitespace path skips this first lookup. A found file is used only if it
            // reports that it exists, and the filename becomes its AutomationId.
            if (!string.IsNullOrWhiteSpace(path))
            {
                var pathfile = FileSystemProvider.Instance.External.Cache.GetFileAsync(path).Result;
                if (pathfile != null && pathfile.Exists)
                    return new FileImageSource() { File = pathfile.Path, AutomationId = filename };
            }

            path = attachment.GetRelativeLocalPath();
            var localfile = FileSystemProvider.Instance.External.Cache.GetFileAsync(path).Result;
            if (localfile != null && localfile.Exists)
                return new FileImageSource() { File = localfile.Path, AutomationId = filename };

            // Reached only when both cached copies are missing. The preview size follows the rule
            // above; for example, MaxHeight 400 with no parameter gives 400.
            var uri = new Uri(attachment.GetPreviewUrl(entity, maxdim));
            return new UriImageSource { Uri = uri, CacheValidity = DateTimeExtensions.ApproximatelyOneMonth };
        }
    }
}
