
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    public partial class UnderConstructionView : global::Xamarin.Forms.ContentPage
    {	
        
        public UnderConstructionView()
        {
            // Not auto-wired: its XAML holds only a fixed label, with no bindings.
            this.InitializeComponent ();
        }
    }
}
