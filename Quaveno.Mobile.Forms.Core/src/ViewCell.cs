/*
 * A generic cell that creates a new TView as its content and sets StyleId to
 * "DisclosureIndicator".
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class ViewCell<TView> : ViewCell where TView : View, new()
    {
        public ViewCell()
        {
            StyleId = "DisclosureIndicator";
            View = new TView();
        }
    }
}
