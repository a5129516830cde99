/*
 * A StackLayout whose children come from its compiled XAML, loaded on construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GroupTemplate : StackLayout
    {
        public GroupTemplate()
        {
            // Without this call, the XAML-declared children and properties are never applied.
            InitializeComponent();
        }
    }
}
