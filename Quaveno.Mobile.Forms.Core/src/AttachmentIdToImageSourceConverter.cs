/*
 * Turns an attachment Guid into a remote image source. The entity type and the maximum dimension
 * come from the bound properties, unless the binding parameter overrides one of them. The
 * resulting preview URL is wrapped in a UriImageSource that is cached for
 * DateTimeExtensions.ApproximatelyOneMonth. A null value never reaches Convert, because the base
 * class returns DefaultValue (null) first.
 */
using System;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class AttachmentIdToImageSourceConverter : ConverterBase<Guid, ImageSource>
    {
        /// <summary>
        /// Fallback maximum dimension used when MaxHeight is null; the attachment-record converter
        /// reads it as well.
        /// </summary>
        public const int DefaultAttachmentSize = 250;

        public static readonly BindableProperty SubjectTypeProperty = BindableProperty.Create(nameof(SubjectType), typeof(AttachmentEntity), typeof(AttachmentIdToImageSourceConverter), AttachmentEntity.Unknown);

        private int? maxHeight;

        public override ImageSource DefaultValue => null;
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

        public override ImageSource Convert(Guid id, Type _, object maxHeightOrSubjectType, System.Globalization.CultureInfo __)
        {
            var entity = SubjectType;
            var maxdim = MaxHeight ?? DefaultAttachmentSize;
            // The parameter overrides at most one setting. An AttachmentEntity replaces
            // SubjectType; otherwise any value whose text parses as an int replaces the size. For
            // example, "120" gives 120, while "abc" or null keep MaxHeight, or 250 if MaxHeight is
            // null.
            if (maxHeightOrSubjectType is AttachmentEntity type)
                entity = type;
            else if (maxHeightOrSubjectType != null && int.TryParse(maxHeightOrSubjectType.ToString(), out var max))
                maxdim = max;

            var uri = new Uri(entity.GetPreviewUrl(id, maxdim));
            return new Xamarin.Forms.UriImageSource
            {
                Uri = uri,
                CacheValidity = DateTimeExtensions.ApproximatelyOneMonth,
            };
        }
    }
}
