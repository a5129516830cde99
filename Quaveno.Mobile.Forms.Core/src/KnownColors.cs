using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// The named accent colours the converters hand out.
    /// </summary>
    public static class KnownColors
    {
        public static readonly Color Amber = Color.FromHex("#F0A30A");
        public static readonly Color Cobalt = Color.FromHex("#0050EF");
        public static readonly Color Cyan = Color.FromHex("#1BA1E2");
        public static readonly Color Lime = Color.FromHex("#A4C400");
        public static readonly Color Orange = Color.FromHex("#FA6800");
        public static readonly Color Red = Color.FromHex("#E51400");
        public static readonly Color Steel = Color.FromHex("#647687");
        public static readonly Color Violet = Color.FromHex("#AA00FF");
        public static readonly Color Yellow = Color.FromHex("#E3C800");
    }
}
