/*
 * Holds a rectangle position and a numeric tag value.
 */
using Xamarin.Forms;
namespace Quaveno.Mobile.ProcessDisplay.Extension
{
    public class DynamicContent
    {
        public Rectangle RectPosition { set; get; }

        public double TagValue { set; get; }
    }
}
