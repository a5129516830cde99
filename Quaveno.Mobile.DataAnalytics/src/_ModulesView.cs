/*
 * Wraps a new ModulesView as the root page passed to the NavigationBasePage constructor.
 */
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.DataAnalytics
{
	public class _ModulesView : NavigationBasePage
	{
		public _ModulesView()
			: base(new ModulesView())
		{
		}
	}
}
