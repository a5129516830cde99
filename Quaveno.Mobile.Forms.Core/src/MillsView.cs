/*
 * A Xamarin.Forms page whose layout is loaded from its XAML markup.
 */
namespace Quaveno.Mobile.Forms.Core {
    
    public partial class MillsView : global::Xamarin.Forms.ContentPage {
        
        public MillsView() {
            // Controls named in the XAML stay null until this call runs.
            this.InitializeComponent();
        }
    }
}
