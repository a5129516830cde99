/*
 * Wraps a new MainView as the root page passed to the NavigationBasePage constructor.
 */
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.DataAnalytics
{
	public class _MainView : NavigationBasePage
	{
		public _MainView()
			: base(new MainView())
		{
		}
	}
}
