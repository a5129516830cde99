/*
 * Declares a barcode scanner that either awaits one ZXing result or streams results continuously.
 */
using System;
using System.Threading.Tasks;
using ZXing;
using ZXing.Mobile;

namespace Quaveno.Mobile.ProcessEquipment
{
    public interface IBarcodeScanner
    {
        Task<Result> Scan(MobileBarcodeScanningOptions options);

        IObservable<Result> ScanContinuously(MobileBarcodeScanningOptions options);
    }
}
