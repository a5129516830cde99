/*
 * Code-behind for a compiled XAML page that builds its view tree, then hands itself to
 * PageExtensions.AutoWire.
 */
using Quaveno.Mobile.ProcessEquipment.Services;
using System.Security.Cryptography.X509Certificates;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Quaveno.Mobile.Forms.Core;
using GalraTec;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EquipmentInfoModulesView : ContentPage
    {
        public EquipmentInfoModulesView()
        {
            InitializeComponent();
            // Called after InitializeComponent so the elements declared in the XAML already exist
            // when AutoWire receives the page.
            PageExtensions.AutoWire(this);
        }
    }
}
