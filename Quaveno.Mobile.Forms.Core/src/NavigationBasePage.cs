using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// The navigation page the apps wrap their root pages in.
    /// </summary>
    public class NavigationBasePage : NavigationPage
    {
        public NavigationBasePage(Page root) : base(root)
        {
        }
    }

    /// <summary>
    /// A navigation page whose root is a new <typeparamref name="TPage"/>.
    /// </summary>
    public class NavigationBasePage<TPage> : NavigationBasePage where TPage : Page, new()
    {
        public NavigationBasePage() : base(new TPage())
        {
        }
    }
}
