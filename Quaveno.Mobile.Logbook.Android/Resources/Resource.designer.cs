// The Resource class the Android build generates for this head from Resources/: the ids of its resources. At start
// (Forms.Init -> ResourceIdManager.UpdateIdValues) they are copied into the library's Resource class, as on Android.
[assembly: global::Android.Runtime.ResourceDesignerAttribute("Quaveno.Mobile.Logbook.Resource", IsApplication = true)]

namespace Quaveno.Mobile.Logbook
{
    public partial class Resource
    {
        public static void UpdateIdValues()
        {
            global::Quaveno.Mobile.Platform.Resource.Drawable.ic_launcher_large = Drawable.ic_launcher_large;
            global::Quaveno.Mobile.Platform.Resource.Layout.tabs = Layout.tabs;
            global::Quaveno.Mobile.Platform.Resource.Layout.toolbar = Layout.toolbar;
            global::Quaveno.Mobile.Platform.Resource.Style.DefaultPrivarexAppTheme = Style.DefaultPrivarexAppTheme;
        }

        public partial class Drawable
        {
            public const int ic_launcher_large = 0x7f020000;
        }

        public partial class Id
        {
            public const int sliding_tabs = 0x7f060000;
            public const int toolbar = 0x7f060001;
        }

        public partial class Layout
        {
            public const int tabs = 0x7f030000;
            public const int toolbar = 0x7f030001;
        }

        public partial class Style
        {
            public const int DefaultPrivarexAppTheme = 0x7f040000;
            public const int DefaultPrivarexAppTheme_Splash = 0x7f040001;
        }

        public partial class Xml
        {
            public const int file_paths = 0x7f050000;
        }
    }
}
