/*
 * Turns an icon name into a file path per platform. Example: Source "home" gives "ic_home.png" on
 * iOS and Android and "assets/ic_home.png" on Windows Phone; a null Source gives null.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
    [ContentProperty(nameof(Source))]
    public class IconExtension : MarkupExtension<string>
    {
        public string Source { get; set; }

        public override string ProvideValue(IServiceProvider a)
        {
            if (Source == null)
            {
                return null;
            }

            return Device.OnPlatform($"ic_{Source}.png", $"ic_{Source}.png", $"assets/ic_{Source}.png");
        }
    }
}
