/*
 * Subclasses ZXing's Forms scanner view with no added behavior.
 */
namespace Quaveno.Mobile.DataAnalytics
{
    public class ScannerView : ZXing.Net.Mobile.Forms.ZXingScannerView
    {
        #region Constructors

        public ScannerView()
        {
        }

        #endregion
    }
}
