/*
 * Builds a non-cached image source for a process display's background. It asks the model for a URL
 * sized to a maximum height, which is taken from a numeric binding parameter if there is one, then
 * from MaxHeight, then from DefaultAttachmentSize.
 */
using System;
using System.Globalization;
using Quaveno.Shared.Core;
using static Quaveno.Shared.Core.Settings;
using Quaveno.Service.Shared.ProcessDisplay;
using Xamarin.Forms;
using Quaveno.Service.Shared.CheckList;

namespace Quaveno.Mobile.Forms.Core
{
    public class ProcessDisplayToImageSourceConverter : ConverterBase<Model, ImageSource>
    {
        public const int DefaultAttachmentSize = 250;

        private int? _maxHeight;

        public override ImageSource DefaultValue => null;
        
        public int? MaxHeight
        {
            get { return _maxHeight; }
            set
            {
                // This compares through the property getter, which reads the same field, so
                // setting an equal value raises no change notification.
                if ((MaxHeight == value))
                    return;

                _maxHeight = value;

                OnPropertyChanged(nameof(MaxHeight));
            }
        }

        /// <summary>
        /// A numeric binding parameter overrides MaxHeight, which otherwise falls back to 250.
        /// </summary>
        public override ImageSource Convert(Model model, Type a, object maxHeightOverride, CultureInfo __)
        {
            // A null model throws here, before any size is worked out.
            int id = model.ID;
            // With MaxHeight null, a parameter of "400" gives 400, while a parameter of "abc"
            // fails TryParse and keeps 250.
            int maxHeight = MaxHeight ?? DefaultAttachmentSize;

            if (maxHeightOverride != null && int.TryParse(maxHeightOverride.ToString(), out int parsedMaxHeight))
                maxHeight = parsedMaxHeight;

            // The Uri constructor below throws if this string is not an absolute URI.
            var url = model.GetBackgroundUrl(maxHeight);

            // Caching is off so the background is fetched fresh each time; the StyleId carries the
            // display id.
            return new UriImageSource
            {
                Uri = new Uri(url),
                CachingEnabled = false,
                StyleId = $"ProcessDisplay:{id}",
            };
        }
    }
}
