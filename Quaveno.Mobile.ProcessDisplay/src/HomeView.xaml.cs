using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessDisplay
{
    /// <summary>
    /// Custom page containing the main menu, and all main pages of the app
    /// </summary>
    public partial class HomeView : MasterDetailPage
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HomeView"/> class.
        /// </summary>
        public HomeView()
        {

            // Builds the menu and module views from XAML; IsPresented binds two-way, so opening or
            // closing the menu updates the view model.
            InitializeComponent();

        }
        #endregion
    }
}
