/*
 * Builds a user's avatar image from the URL returned by UserSettings.GetUserAvatarUrl, cached for
 * one day. DefaultValue is the DefaultProfile image.
 */
using System;
using System.Globalization;
using static Quaveno.Shared.Core.Settings;
using Xamarin.Forms;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.Forms.Core
{
    public class UserIdToImageSourceConverter : ConverterBase<int, ImageSource>
    {
        public override ImageSource DefaultValue { get { return ImageSources.DefaultProfile; } }

        public override ImageSource Convert(int userId, Type targetType, object parameter, CultureInfo culture)
        {
            // Unlike the process display converter, no id range is checked before the URL is
            // built.
            var avatarUrl = UserSettings.GetUserAvatarUrl(userId);

            return new UriImageSource
            {
                Uri = new Uri(avatarUrl),
                CacheValidity = DateTimeExtensions.OneDay
            };
        }
    }
}
