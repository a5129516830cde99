/*
 * Subclasses ZXing's scanner page, passing null for both base constructor arguments.
 */
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace Quaveno.Mobile.DataAnalytics
{
    public class ScannerPage : ZXingScannerPage
    {
        #region Constructors

        public ScannerPage() : base(null, null)
        {
        }

        #endregion
    }
}
