/*
 * Builds a thumbnail image for a process display menu item from the item's own thumbnail URL.
 */
using System;
using System.Globalization;
using Quaveno.Shared.Core;
using Quaveno.Service.Shared.ProcessDisplay;
using Xamarin.Forms;
using MenuItem = Quaveno.Service.Shared.ProcessDisplay.MenuItem;

namespace Quaveno.Mobile.Forms.Core
{
    public class ProcessDisplayMenuToImageSourceConverter : ConverterBase<MenuItem, ImageSource>
    {
        public const int DefaultAttachmentSize = 250;
        public override ImageSource DefaultValue => null;
        public override ImageSource Convert(MenuItem menuItem, Type a, object __, CultureInfo ___)
        {
            int id = menuItem.ProcessDisplayID;

            var url = menuItem.GetThumbnailUrl();

            return new UriImageSource
            {
                Uri = new Uri(url),
                CachingEnabled = false,
                StyleId = $"ProcessDisplay:{id}",
            };
        }
    }
}
