/*
 * Wraps a XAML-defined barcode reader view and exposes four bindable properties so a page can bind
 * a result command, scanning and analyzing switches, and the read barcode. Each CLR wrapper skips
 * equal values, then stores through SetValue and raises PropertyChanged; bindings write through
 * SetValue directly and bypass these guards.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BarcodeReaderComponentView : ContentView
    {
        public static readonly BindableProperty BarcodedResultCommandProperty = BindableProperty.Create(
            propertyName: nameof(BarcodedResultCommand),
            returnType: typeof(ICommand),
            declaringType: typeof(BarcodeReaderComponentView));
        /// <summary>
        /// TwoWay by default, so a bound source can switch analysis on and off and also sees
        /// changes made inside the view.
        /// </summary>
        public static readonly BindableProperty IsAnalyzingProperty = BindableProperty.Create(
            propertyName: nameof(IsAnalyzing),
            returnType: typeof(bool),
            declaringType: typeof(BarcodeReaderComponentView),
            defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty IsScanningProperty = BindableProperty.Create(
            propertyName: nameof(IsScanning),
            returnType: typeof(bool),
            declaringType: typeof(BarcodeReaderComponentView),
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// OneWayToSource means a value set on the view flows out to the bound source, while
        /// changes in the source never reach the view.
        /// </summary>
        public static readonly BindableProperty BarcodeProperty = BindableProperty.Create(
            propertyName: nameof(Barcode),
            returnType: typeof(String),
            declaringType: typeof(ScannerView),
            defaultBindingMode: BindingMode.OneWayToSource);

        public BarcodeReaderComponentView()
        {
            InitializeComponent();
        }

        public ICommand BarcodedResultCommand
        {
            get { return (ICommand)GetValue(BarcodedResultCommandProperty); }
            set { if (Equals(BarcodedResultCommand, value)) return; SetValue(BarcodedResultCommandProperty, value); OnPropertyChanged(); }
        }
        public bool IsAnalyzing
        {
            get { return (bool)GetValue(IsAnalyzingProperty); }
            set { if (IsAnalyzing == value) return; SetValue(IsAnalyzingProperty, value); OnPropertyChanged(); }
        }

        public bool IsScanning
        {
            get { return (bool)GetValue(IsScanningProperty); }
            set { if (IsScanning == value) return; SetValue(IsScanningProperty, value); OnPropertyChanged(); }
        }

        public String Barcode
        {
            get { return (String)GetValue(BarcodeProperty); }
            // Ordinal comparison, so two strings count as equal only if their characters match
            // exactly, with case and culture ignored in no way.
            set { if (String.Equals(Barcode, value, StringComparison.Ordinal)) return; SetValue(BarcodeProperty, value); OnPropertyChanged(); }
        }        
    }
}
