/*
 * A content view whose layout is built from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Permissions;
 
namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnonymousLoginTemplate : ContentView
    {
		public AnonymousLoginTemplate()
		{
			// Builds the child elements declared in the XAML, so they exist only after this call.
			InitializeComponent();
        }
    }
}
