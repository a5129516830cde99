/*
 * Wraps one mobile barcode scanner and offers one-shot scanning as a task and repeated scanning as
 * an observable stream. For the stream, a background loop awaits a scan, pushes each result to the
 * subscriber, and stops when a scan returns null, when a scan throws, or when the subscriber
 * disposes. Both paths share the scanner created in the constructor.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using ZXing;
using ZXing.Mobile;
using GalraTec;

namespace Quaveno.Mobile.ProcessEquipment
{
    public class BarcodeScanner : IBarcodeScanner
    {
        private IMobileBarcodeScanner scanner;

        public BarcodeScanner()
        {
            // The cancel button label comes from localized strings, and this single instance
            // serves every call.
            scanner = new MobileBarcodeScanner() { CancelButtonText = Strings.Cancel };
        }

        Task<Result> IBarcodeScanner.Scan(MobileBarcodeScanningOptions options) => scanner.Scan(options);

        IObservable<Result> IBarcodeScanner.ScanContinuously(MobileBarcodeScanningOptions options)
        {
            return Observable.Create<Result>(
                                             observer =>
                                             {
                                                 // The loop and the disposal action share this flag.
                                                 // Disposing only clears it, so a scan already in
                                                 // progress runs until it returns, and then the loop
                                                 // exits.
                                                 var isScanning = true;

                                                 // StartNew with an async lambda returns a nested
                                                 // task that is not awaited, so subscribing returns
                                                 // at once and the loop runs on its own.
                                                 Task.Factory.StartNew(
                                                                       async () =>
                                                                       {
                                                                           while (isScanning)
                                                                           {
                                                                               Result result;
                                                                               try
                                                                               {
                                                                                   result = await scanner.Scan(options);
                                                                               }
                                                                               catch (Exception ex)
                                                                               {
                                                                                   // An exception ends the stream through OnError,
                                                                                   // cancels the scanner and returns, so OnCompleted is
                                                                                   // not called.
                                                                                   observer.OnError(ex);
                                                                                   scanner.Cancel();
                                                                                   return;
                                                                               }

                                                                               if (result == null)
                                                                               {
                                                                                   // A null result ends the loop, which then completes
                                                                                   // the stream and cancels the scanner.
                                                                                   isScanning = false;
                                                                               }
                                                                               else
                                                                               {
                                                                                   observer.OnNext(result);
                                                                               }
                                                                           }

                                                                           observer.OnCompleted();
                                                                           scanner.Cancel();
                                                                       });
                                                 return () => { isScanning = false; };
                                             });
        }
    }
}
