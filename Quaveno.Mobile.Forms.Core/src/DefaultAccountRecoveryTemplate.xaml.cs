/*
 * Xamarin.Forms content view whose layout comes from its paired XAML markup.
 */
using Quaveno.Mobile.Forms.Core;

namespace Quaveno.Mobile.Forms.Core {
    public partial class DefaultAccountRecoveryTemplate : global::Xamarin.Forms.ContentView {
        
        public DefaultAccountRecoveryTemplate() {
            // Builds the XAML-declared children; skipping it leaves the view empty.
            this.InitializeComponent();
        }
    }
}
