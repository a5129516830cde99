/*
 * Subclasses ZXing's EncodingOptions with no added settings.
 */
namespace Quaveno.Mobile.DataAnalytics
{
    public class BarcodeEncodingOptions : ZXing.Common.EncodingOptions
    {
        #region Constructors

        public BarcodeEncodingOptions()
        {
        }

        #endregion
    }
}
