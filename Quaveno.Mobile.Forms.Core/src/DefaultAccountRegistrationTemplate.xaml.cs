/*
 * Partial Xamarin.Forms view class whose layout is defined in its paired XAML.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public partial class DefaultAccountRegistrationTemplate : ContentView
    {
        public DefaultAccountRegistrationTemplate()
        {
            // Loads that XAML layout into this view.
            InitializeComponent();
        }
    }
}
