/*
 * Maps a numeric user id to an avatar image loaded inside Task.Run from the URL that
 * UserSettings.GetUserAvatarUrl returns, cached for DateTimeExtensions.OneDay. DefaultValue
 * supplies the default profile image. The converter parameter and culture are not read.
 */
using System;
using System.Threading.Tasks;
using System.Globalization;
using Xamarin.Forms;

using Quaveno.Shared.Core;
using static Quaveno.Shared.Core.Settings;

namespace Quaveno.Mobile.Forms.Core
{
    public class UserIdToImageSourceConverterAsync : AsyncConverterBase<Int32, ImageSource>
    {
        public override ImageSource DefaultValue
        {
            get
            {
                return ImageSources.DefaultProfile;
            }
        }

        public override async Task<ImageSource> Convert(Int32 userId, Type targetType, object parameter , CultureInfo culture)
        {
            var result = await System.Threading.Tasks.Task.Run<UriImageSource>(() =>
            {
                // The size argument is fixed at 80. Unlike the attachment converters, no property
                // or parameter overrides it.
                var url = UserSettings.GetUserAvatarUrl(userId, 80);
                return new UriImageSource
                {
                    Uri = new Uri(url),
                    CacheValidity = DateTimeExtensions.OneDay
                };
            });

            return result;
        }
    }
}
