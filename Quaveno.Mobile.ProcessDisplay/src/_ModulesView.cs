/*
 * Hands a newly created ModulesView to the NavigationBasePage base constructor.
 */
namespace Quaveno.Mobile.ProcessDisplay
{
    public class _ModulesView : Quaveno.Mobile.Forms.Core.NavigationBasePage
    {
        public _ModulesView()
            : base(new ModulesView())
        {
        }
    }
}
