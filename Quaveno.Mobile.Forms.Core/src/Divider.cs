/*
 * Box view held to one unit of height, drawn as a thin line.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
	public class Divider : BoxView
	{
		public Divider()
		{
			HeightRequest = MinimumHeightRequest = 1;
		}
	}
}
