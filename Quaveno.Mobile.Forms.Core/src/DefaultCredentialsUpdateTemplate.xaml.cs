/*
 * Code-behind for a precompiled XAML content view that only loads its markup-defined layout.
 */
using GalraTec;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DefaultAccountRecoveryCredentialsUpdateTemplate : ContentView
    {
        public DefaultAccountRecoveryCredentialsUpdateTemplate()
        {
            // Without this call, none of the XAML-declared controls exist.
            InitializeComponent();
        }
    }
}
