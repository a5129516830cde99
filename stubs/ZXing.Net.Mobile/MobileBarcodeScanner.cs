// Stands in for ZXing.Net.Mobile's scanner (ZXing.Mobile, not served), as DataAnalytics, ProcessDisplay,
// ProcessEquipment and the Android heads' start use it: MobileBarcodeScanner scans through the device camera; this
// device has none, so a scan ends at once with no result (null), as a scan the user cancels does. Results are the
// served ZXing.Net's Result.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public bool? AutoRotate { get; set; }
        public bool? TryHarder { get; set; }
        public bool UseNativeScanning { get; set; }
        public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();
    }

    public interface IMobileBarcodeScanner
    {
        string CancelButtonText { get; set; }
        Task<Result> Scan(MobileBarcodeScanningOptions options);
        void Cancel();
        void AutoFocus();
    }

    public class MobileBarcodeScanner : IMobileBarcodeScanner
    {
        /// <summary>Android sets the scanner up for its application; there is no camera to set up here.</summary>
        public static void Initialize(object application) { }
        public static void Uninitialize(object application) { }

        public string CancelButtonText { get; set; }

        /// <summary>No camera: the scan yields nothing.</summary>
        public Task<Result> Scan(MobileBarcodeScanningOptions options) => Task.FromResult<Result>(null);

        public void Cancel() { }
        public void AutoFocus() { }
    }
}
