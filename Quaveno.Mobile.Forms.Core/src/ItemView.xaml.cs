/*
 * Hosts a content view whose layout comes from compiled XAML, loaded by the constructor.
 */
using GalraTec;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemView : ContentView
    {
        public ItemView()
        {
            InitializeComponent();
        }
    }
}
