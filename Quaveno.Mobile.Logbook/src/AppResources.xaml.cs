/*
 * Declares a resource dictionary whose entries come from its paired XAML file, compiled at build
 * time.
 */
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppResources : Xamarin.Forms.ResourceDictionary
    {
        public AppResources()
        {
            InitializeComponent();
        }
    }
}
