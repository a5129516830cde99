using System;
using System.Threading.Tasks;
using ZXing;
using ZXing.Mobile;

namespace Quaveno.Mobile.DataAnalytics
{
    public static class IMobileBarcodeScannerExtensions
    {
        #region Public Extension Methods

        /// <summary>
        /// Returns null when the scan yields no result; otherwise it returns a copy of the result
        /// with adjusted text.
        /// </summary>
        public static async Task<Result> ScanWithDefautOptions(this IMobileBarcodeScanner scanner)
        {
            var options = new MobileBarcodeScanningOptions
            {
                AutoRotate = true,
                UseNativeScanning = true
            };

            // The scan is started without awaiting it, so autofocus can be triggered while the
            // camera is open.
            var scanTask = scanner.Scan(options);

            // Waits briefly before autofocus so the scanner has time to start.
            await Task.Delay(TimeSpan.FromMilliseconds(500));
            scanner.AutoFocus();

            var result = await scanTask;

            // On android there is a lag between the call to AutoFocus and hw actually doing it
            await Task.Delay(TimeSpan.FromMilliseconds(500)); 

            if (result is null)
                return default;

            //This code was added because for some reason the read barcode result pads the front with strange characters, and pads the end with a /r
            var resultText = result.Text;
            // For any format other than QR, the last character is removed. An empty text here
            // would make Substring throw.
            if (result.BarcodeFormat != ZXing.BarcodeFormat.QR_CODE)
                resultText = resultText.Substring(0, resultText.Length - 1);
            var newResult = new Result(resultText, result.RawBytes, result.ResultPoints, result.BarcodeFormat,
                result.Timestamp);

            // Metadata is copied over, so the new result keeps everything except the changed text.
            newResult.putAllMetadata(result.ResultMetadata);

            return newResult;
        }

        /// <summary>
        /// Returns null when nothing was scanned.
        /// </summary>
        public static async Task<string> SimpleScan(this IMobileBarcodeScanner scanner)
        {
            var result = await scanner.ScanWithDefautOptions();
            return result?.Text;
        }

        #endregion
    }
}
