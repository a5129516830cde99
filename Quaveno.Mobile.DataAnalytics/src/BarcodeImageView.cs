/*
 * Subclasses ZXing's Forms barcode image view with no added behavior.
 */
namespace Quaveno.Mobile.DataAnalytics
{
    public class BarcodeImageView : ZXing.Net.Mobile.Forms.ZXingBarcodeImageView
    {
        #region Constructors

        public BarcodeImageView()
        {
        }

        #endregion
    }
}
