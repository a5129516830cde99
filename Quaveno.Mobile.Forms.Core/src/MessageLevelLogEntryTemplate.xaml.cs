/*
 * Xamarin.Forms content view whose layout comes from its markup partial class.
 */
namespace Quaveno.Mobile.Forms.Core
{
    using global::Xamarin.Forms;

    public partial class MessageLevelLogEntryTemplate : global::Xamarin.Forms.ContentView
    {
        public MessageLevelLogEntryTemplate()
        {
            // Builds the markup-declared children; they are null until this runs.
            InitializeComponent();
        }
    }
}
