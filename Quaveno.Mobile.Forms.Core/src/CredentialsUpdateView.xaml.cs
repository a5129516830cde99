/*
 * Code-behind for a page whose constructor only loads its compiled XAML layout through
 * InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CredentialsUpdateView : ContentPage
    {
        public CredentialsUpdateView()
        {
            InitializeComponent();
        }
    }
}
