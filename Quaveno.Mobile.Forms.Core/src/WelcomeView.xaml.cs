/*
 * Code-behind for a XAML view; its constructor just loads the markup.
 */
namespace Quaveno.Mobile.Forms.Core
{
    public partial class WelcomeView
    {
        public WelcomeView ()
        {
            // Builds the controls declared in the paired XAML file.
            InitializeComponent ();
        }
    }
}
