/*
 * Code-behind for a Xamarin.Forms page whose layout is loaded from XAML when the constructor runs.
 */
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    public partial class AutoUpdateView : ContentPage
    {
        public AutoUpdateView()
        {
            InitializeComponent();
        }
    }
}
