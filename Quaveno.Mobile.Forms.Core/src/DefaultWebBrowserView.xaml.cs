using Quaveno.Shared.Core;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Web browser.
    /// </summary>
    public partial class DefaultWebBrowserView
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DefaultWebBrowserView()
        {
            // Must run before any use of the named WebView field.
            InitializeComponent();
        }

        /// <summary>
        /// Android hardware back button action.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // Going back in page history takes priority; only when TryExecute returns false does
            // the base handler run and close the page.
            return WebView.GoBackCommand.TryExecute(null) || base.OnBackButtonPressed();
        }
    }
}
