/*
 * Content view whose layout comes from its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DefaultAccessCodeVerificationTemplate : ContentView
    {
        public DefaultAccessCodeVerificationTemplate()
        {
            // Builds the child views declared in the XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
