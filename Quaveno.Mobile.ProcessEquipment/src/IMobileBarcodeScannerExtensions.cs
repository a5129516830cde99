/*
 * Scans a barcode with rotation and harder decoding, then returns a copy of the result only when
 * its text is not blank. SimpleScan reduces that result to just its text, or null.
 */
using System;
using System.Threading.Tasks;
using ZXing;
using ZXing.Mobile;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Result = ZXing.Result;

namespace Quaveno.Mobile.ProcessEquipment
{
    public static class IMobileBarcodeScannerExtensions
    {
        public static async Task<Result> ScanWithDefautOptions(this IBarcodeScanner scanner)
        {
            var options = new MobileBarcodeScanningOptions { AutoRotate = true, TryHarder = true };
            var result = await scanner.Scan(options);

            // The 400 ms pause runs on every call, even when the scanner returned null.
            await Task.Delay(400);
            var text = result?.Text;
            // A null result, or text that is empty or whitespace, gives null instead of a copy.
            if (String.IsNullOrWhiteSpace(text)) return null;
            var output = new Result(text, result.RawBytes, result.ResultPoints, result.BarcodeFormat, result.Timestamp);
            output.putAllMetadata(result.ResultMetadata);
            return output;
        }

        public static async Task<String> SimpleScan(this IBarcodeScanner scanner)
        {
            return (await scanner.ScanWithDefautOptions())?.Text;
        }
    }
}
