// Stands in for ZXing.Net.Mobile.Forms (not served), as DataAnalytics, ProcessDisplay and ProcessEquipment use it:
// ZXingBarcodeImageView encodes its BarcodeValue in BarcodeFormat with BarcodeOptions through the served ZXing.Net
// and shows the code as a bitmap image; ZXingScannerView and ZXingScannerPage read codes through the device camera,
// and this device has none, so they never report a result.
using System;
using System.IO;
using System.Windows.Input;
using Xamarin.Forms;
using ZXing.Common;
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingBarcodeImageView : Image
    {
        public static readonly BindableProperty BarcodeFormatProperty = BindableProperty.Create(nameof(BarcodeFormat), typeof(BarcodeFormat), typeof(ZXingBarcodeImageView), BarcodeFormat.QR_CODE,
            propertyChanged: (b, o, n) => ((ZXingBarcodeImageView)b).Regenerate());
        public static readonly BindableProperty BarcodeValueProperty = BindableProperty.Create(nameof(BarcodeValue), typeof(string), typeof(ZXingBarcodeImageView), null,
            propertyChanged: (b, o, n) => ((ZXingBarcodeImageView)b).Regenerate());
        public static readonly BindableProperty BarcodeOptionsProperty = BindableProperty.Create(nameof(BarcodeOptions), typeof(EncodingOptions), typeof(ZXingBarcodeImageView), new EncodingOptions(),
            propertyChanged: (b, o, n) => ((ZXingBarcodeImageView)b).Regenerate());

        public BarcodeFormat BarcodeFormat { get => (BarcodeFormat)GetValue(BarcodeFormatProperty); set => SetValue(BarcodeFormatProperty, value); }
        public string BarcodeValue { get => (string)GetValue(BarcodeValueProperty); set => SetValue(BarcodeValueProperty, value); }
        public EncodingOptions BarcodeOptions { get => (EncodingOptions)GetValue(BarcodeOptionsProperty); set => SetValue(BarcodeOptionsProperty, value); }

        void Regenerate()
        {
            // This stub has the view set Image.Source itself, and an empty value clears it. In
            // ZXing.Net.Mobile, the platform renderer draws the code into the native image view.
            if (string.IsNullOrEmpty(BarcodeValue)) { Source = null; return; }
            var pixels = new BarcodeWriterPixelData { Format = BarcodeFormat, Options = BarcodeOptions ?? new EncodingOptions() }.Write(BarcodeValue);
            var bitmap = ToBitmap(pixels.Width, pixels.Height, pixels.Pixels);
            Source = ImageSource.FromStream(() => new MemoryStream(bitmap));
        }

        /// <summary>A 32-bit BMP file of the BGRA pixels, rows top-down.</summary>
        static byte[] ToBitmap(int width, int height, byte[] bgra)
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write((byte)'B'); w.Write((byte)'M'); w.Write(54 + bgra.Length); w.Write(0); w.Write(54);
            w.Write(40); w.Write(width); w.Write(-height); w.Write((short)1); w.Write((short)32);
            w.Write(0); w.Write(bgra.Length); w.Write(2835); w.Write(2835); w.Write(0); w.Write(0);
            w.Write(bgra);
            w.Flush();
            return stream.ToArray();
        }
    }

    public class ZXingScannerView : View
    {
        public static readonly BindableProperty IsScanningProperty = BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerView), false, BindingMode.TwoWay);
        public static readonly BindableProperty IsAnalyzingProperty = BindableProperty.Create(nameof(IsAnalyzing), typeof(bool), typeof(ZXingScannerView), true, BindingMode.TwoWay);
        public static readonly BindableProperty ResultProperty = BindableProperty.Create(nameof(Result), typeof(Result), typeof(ZXingScannerView), null, BindingMode.OneWayToSource);
        public static readonly BindableProperty ScanResultCommandProperty = BindableProperty.Create(nameof(ScanResultCommand), typeof(ICommand), typeof(ZXingScannerView), null);

        public bool IsScanning { get => (bool)GetValue(IsScanningProperty); set => SetValue(IsScanningProperty, value); }
        public bool IsAnalyzing { get => (bool)GetValue(IsAnalyzingProperty); set => SetValue(IsAnalyzingProperty, value); }
        public Result Result { get => (Result)GetValue(ResultProperty); set => SetValue(ResultProperty, value); }
        public ICommand ScanResultCommand { get => (ICommand)GetValue(ScanResultCommandProperty); set => SetValue(ScanResultCommandProperty, value); }
        public MobileBarcodeScanningOptions Options { get; set; } = new MobileBarcodeScanningOptions();

        /// <summary>Raised for each code read; no camera here, so never.</summary>
        public event Action<Result> OnScanResult;
    }

    public class ZXingScannerPage : ContentPage
    {
        readonly ZXingScannerView scanner;

        public ZXingScannerPage(MobileBarcodeScanningOptions options = null, View customOverlay = null)
        {
            scanner = new ZXingScannerView { Options = options ?? new MobileBarcodeScanningOptions() };
            var grid = new Grid();
            grid.Children.Add(scanner);
            // With no overlay given, the page shows the scanner alone, while ZXing.Net.Mobile adds
            // its default overlay in that case.
            if (customOverlay != null) grid.Children.Add(customOverlay);
            Content = grid;
        }

        public bool IsScanning { get => scanner.IsScanning; set => scanner.IsScanning = value; }
        public bool IsAnalyzing { get => scanner.IsAnalyzing; set => scanner.IsAnalyzing = value; }
        public Result Result => scanner.Result;

        public event Action<Result> OnScanResult { add => scanner.OnScanResult += value; remove => scanner.OnScanResult -= value; }
    }
}
