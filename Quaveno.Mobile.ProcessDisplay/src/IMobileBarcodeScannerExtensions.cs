/*
 * Wraps a ZXing mobile scan with fixed options and post-processing. A scan is started, autofocus
 * is requested half a second later, and non-QR results lose their last character before being
 * rebuilt as a new Result. SimpleScan returns just that text, or null when the scan yields no
 * result.
 */
using System;
using System.Threading.Tasks;
using ZXing;
using ZXing.Common;
using ZXing.Mobile;
using ZXing.QrCode.Internal;

namespace Quaveno.Mobile.ProcessDisplay
{
	public static class IMobileBarcodeScannerExtensions
	{
		public async static Task<ZXing.Result> ScanWithDefautOptions(this IMobileBarcodeScanner scanner)
		{
			var options = new MobileBarcodeScanningOptions
			{
				AutoRotate = true,
				UseNativeScanning = true,
			};
			var scanTask = scanner.Scan(options);
			await Task.Delay(500);
			// AutoFocus is requested while scanTask is still pending.
			scanner.AutoFocus();

			var result = await scanTask;
			await Task.Delay(500);
			if (result == null)
				return null;

			var cropped = result.Text;

			// For example, non-QR text "12345" becomes "1234"; QR text is kept whole.
			if (result.BarcodeFormat != BarcodeFormat.QR_CODE)
				cropped = cropped.Substring(0, cropped.Length - 1);

			// The trimmed text goes into a new Result that copies the other fields and all
			// metadata from the scanned one.
			var newResult = new ZXing.Result(cropped, result.RawBytes, result.ResultPoints, result.BarcodeFormat, result.Timestamp);
			newResult.putAllMetadata(result.ResultMetadata);

			return newResult;
		}

		public async static Task<String> SimpleScan(this IMobileBarcodeScanner scanner)
		{
			return (await scanner.ScanWithDefautOptions())?.Text;
		}
	}
}
