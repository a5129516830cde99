/*
 * Provides images that show a default profile placeholder and then swap in a user's avatar fetched
 * from a URL. BaseUserImage owns the loading: LoadImage builds the source on a background task and
 * assigns it on the main thread. UserImage adds a bindable UserId that triggers LoadImage whenever
 * it changes.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Shared.Core;
using static Quaveno.Shared.Core.Settings;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class UserImage : BaseUserImage
    {
        /// <summary>
        /// A nullable <see cref="int"/> that defines the user's id for which the download process will <see cref="BaseUserImage.GetImageSource(int)"/>
        /// </summary>
        public static readonly BindableProperty UserIdProperty = BindableProperty.Create(nameof(UserId), typeof(int?), typeof(UserImage), defaultValueCreator: _ => UserSettings.UserId, propertyChanged: (self, _, newValue) => ((UserImage)self).LoadImage(newValue as int?));

        public UserImage()
        {
            LoadImage(UserId);
        }

        public int? UserId
        {
            get => (int?)GetValue(UserIdProperty);
            set
            {
                if (Nullable.Equals(UserId, value))
                    return;

                SetValue(UserIdProperty, value);
                OnPropertyChanged();
            }
        }
    }

    public class BaseUserImage : Image
    {
        public BaseUserImage()
        {
            Source = UserImagePlaceholder;
        }

        public static readonly ImageSource UserImagePlaceholder = ImageSources.DefaultProfile;

        protected void LoadImage(int? userId)
        {
            // A null id leaves the placeholder in place.
            if (!userId.HasValue)
                return;

            Task.Run(() =>
            {
                var source = GetImageSource(userId.Value);
                // A null source keeps whatever image is already shown.
                if (source != null)
                    Device.BeginInvokeOnMainThread(() => Source = source);
            });
        }

        protected virtual ImageSource GetImageSource(int userId)
        {
            // The larger requested dimension becomes the avatar size; for example, HeightRequest
            // 40 and WidthRequest 60 request size 60.
            var requestSize = (int)Math.Max(HeightRequest, WidthRequest);
            var imageUrl = UserSettings.GetUserAvatarUrl(userId, requestSize);

            // Caching is enabled, with the validity set to DateTimeExtensions.OneWeek, so repeated
            // loads of the same URL can be served from the cache.
            return new UriImageSource { Uri = new Uri(imageUrl), CacheValidity = DateTimeExtensions.OneWeek, CachingEnabled = true };
        }
    }
}
