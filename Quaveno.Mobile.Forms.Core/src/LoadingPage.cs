using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// The page an application shows while its bootstrapper configures and starts.
    /// </summary>
    public class LoadingPage : ContentPage
    {
        public LoadingPage()
        {
            Content = new LoadingView();
        }
    }
}
