/*
 * Turns a user into a remote avatar image. It asks UserSettings for the avatar URL of the user's
 * ID and wraps that URL in a UriImageSource.
 */
using System;
using System.Globalization;
using Quaveno.Service.Shared.Configuration;
using static Quaveno.Shared.Core.Settings;
using Quaveno.Shared.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class UserToImageSourceConverter : ConverterBase<IUser, ImageSource>
    {
        public override ImageSource DefaultValue { get { return ImageSources.DefaultProfile; } }

        public override ImageSource Convert(IUser user, Type targetType, object parameter, CultureInfo culture)
        {
            // A null user throws before any fallback is applied; fetched avatars are cached for a
            // day.
            var avatarUrl = UserSettings.GetUserAvatarUrl(user.ID);

            // Convert never returns DefaultValue's profile image, and the Uri constructor throws
            // if the URL is not absolute.
            return new UriImageSource
            {
                Uri = new Uri(avatarUrl),
                CacheValidity = DateTimeExtensions.OneDay
            };
        }
    }
}
