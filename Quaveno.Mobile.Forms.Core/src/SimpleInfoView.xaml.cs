/*
 * Defines a Xamarin.Forms page whose XAML is compiled at build time and loaded, then auto-wired,
 * by its constructor.
 */
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation (XamlCompilationOptions.Compile)]
namespace Quaveno.Mobile.Forms.Core
{
    public partial class SimpleInfoView : global::Xamarin.Forms.ContentPage
    {	
        
        public SimpleInfoView()
        {
            // AutoWire gets the page only after InitializeComponent has loaded its XAML content.
            this.InitializeComponent ();PageExtensions.AutoWire (this);
        }
    }
}
