/*
 * Turns an attachment Guid into a UriImageSource for a preview URL, built inside Task.Run. The
 * subject type and height start from the SubjectType bindable property and the MaxHeight property.
 * The converter parameter can override either one: an AttachmentEntity replaces the subject type,
 * and any value whose string parses as an integer replaces the height. The resulting source is
 * cached for DateTimeExtensions.ApproximatelyOneYear and tagged with the id.
 */
using System;
using System.Threading.Tasks;
using System.Globalization;
using Xamarin.Forms;

using Quaveno.Shared.Core;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Mobile.Forms.Core
{
    public class AttachmentIdToImageSourceConverterAsync : AsyncConverterBase<Guid, ImageSource>
    {
        public static readonly BindableProperty SubjectTypeProperty =
            BindableProperty.Create("SubjectType", typeof(AttachmentEntity), typeof(AttachmentIdToImageSourceConverterAsync), AttachmentEntity.Unknown);

        /// <summary>
        /// This height applies when MaxHeight is null and the parameter gives no number. The other
        /// attachment converters read this constant too.
        /// </summary>
        public const int DefaultAttachmentSize = 250;

        public Quaveno.Service.Shared.Common.AttachmentEntity SubjectType
        {
            get { return (Quaveno.Service.Shared.Common.AttachmentEntity)GetValue(SubjectTypeProperty); }
            set 
            { 
                // Returning early on an equal value avoids a redundant SetValue and a duplicate
                // change notification.
                if (SubjectType == value)
                    return; 
                
                SetValue(SubjectTypeProperty, value); 
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// MaxHeight is backed by a plain field, not a BindableProperty like SubjectType, so it is
        /// set directly rather than through GetValue/SetValue.
        /// </summary>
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

        public override ImageSource DefaultValue { get { return null; } }

        public override async Task<ImageSource> Convert(Guid id, Type a, object maxHeightOrSubjectType, CultureInfo ___)
        {
            var result = await System.Threading.Tasks.Task.Run<UriImageSource>(() =>
            {
                var subjectType = SubjectType;

                // With MaxHeight null and a null parameter, the height is 250. With the parameter
                // "120", it becomes 120.
                var height = MaxHeight ?? DefaultAttachmentSize;
                //HACK: use parameter as replacement for subjectType or maxheight
                if (maxHeightOrSubjectType is AttachmentEntity) {
                    subjectType = (AttachmentEntity)maxHeightOrSubjectType;
                } else {
                    int pHeight;
                    // Parsing ToString() accepts both an int and a numeric string such as "120"
                    // from XAML. A non-numeric parameter leaves the height unchanged.
                    if (maxHeightOrSubjectType != null && Int32.TryParse (maxHeightOrSubjectType.ToString (), out pHeight)) {
                        height = pHeight;
                    }
                }

                return new UriImageSource { 
                    Uri = new Uri(subjectType.GetPreviewUrl(id,height)),
                    CacheValidity = DateTimeExtensions.ApproximatelyOneYear,
                    StyleId = id.ToString()
                };
            });

            return result;
        }
    }
}
