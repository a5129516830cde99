/*
 * Builds a thumbnail image for a process display id. Ids below 1 get the ChemicalPlant
 * placeholder, and other ids get a remote image from GetThumbnailUrl that is cached for
 * TwoMinutes.
 */
using System;
using System.Globalization;
using Quaveno.Shared.Core;
using Quaveno.Service.Shared.ProcessDisplay;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class ProcessDisplayIdToThumbnailImageSourceConverter : ConverterBase<int, ImageSource>
    {
        public const int DefaultAttachmentSize = 250;

        private int? _maxHeight;

        public override ImageSource DefaultValue => null;

        public int? MaxHeight
        {
            get { return _maxHeight; }
            set
            {
                // The comparison goes through the property getter, which reads the same field.
                if ((MaxHeight == value))
                    return;

                _maxHeight = value;

                OnPropertyChanged(nameof(MaxHeight));
            }
        }

        public override ImageSource Convert(int id, Type a, object maxHeightOverride, CultureInfo __)
        {
            if (id < 1)
                return ImageSources.ChemicalPlant;

            // new Uri below requires an absolute URL and throws UriFormatException otherwise.
            var url = ProcessDisplayModelExtensions.GetThumbnailUrl(id);

            return new UriImageSource
            {
                Uri = new Uri(url),
                CacheValidity = DateTimeExtensions.TwoMinutes,
                AutomationId = $"ProcessDisplay:{id}",
            };
        }
    }
}
