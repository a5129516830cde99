/*
 * Declares empty subclasses of the ZXing.Net.Mobile Forms scanner view, scanner page, barcode
 * image view and encoding options under this namespace.
 */
using Xamarin.Forms;

using ZXing.Net.Mobile.Forms;
using ZXing.Common;
using ZXing.Mobile;

namespace Quaveno.Mobile.ProcessDisplay
{
	public class ScannerView : ZXingScannerView
	{
	}

	public class ScannerPage : ZXingScannerPage
	{
	}

	public class BarcodeImageView : ZXingBarcodeImageView
	{
	}

	public class BarcodeEncodingOptions : EncodingOptions
	{
	}
}
