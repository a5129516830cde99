// The Resource class the Android build generates for this library: the ids of the resources its code names. The app
// head's Resource.UpdateIdValues (run by Forms.Init through ResourceIdManager) sets them to the head's own ids.
[assembly: global::Android.Runtime.ResourceDesignerAttribute("Quaveno.Mobile.Platform.Resource", IsApplication = false)]

namespace Quaveno.Mobile.Platform
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public static int ic_launcher_large = 0x7f020000;
        }

        public partial class Layout
        {
            public static int tabs = 0x7f030000;
            public static int toolbar = 0x7f030001;
        }

        public partial class Style
        {
            public static int DefaultPrivarexAppTheme = 0x7f040000;
        }
    }
}
