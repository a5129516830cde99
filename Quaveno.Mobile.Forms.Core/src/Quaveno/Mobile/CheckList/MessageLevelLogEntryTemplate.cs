/*
 * A list cell with the style id "DisclosureIndicator" that shows an empty content view.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.CheckList
{
    public class MessageLevelLogEntryTemplate : ContentView
    {
        public MessageLevelLogEntryTemplate()
        {
        }
    }

    public class MessageLevelLogEntryTemplateCell : ViewCell
    {
        public MessageLevelLogEntryTemplateCell()
        {
            StyleId = "DisclosureIndicator";
            View = new MessageLevelLogEntryTemplate();
        }
    }
}
