/*
 * Code-behind for a Telerik PDF viewer view that builds its compiled XAML, calls AutoWire and
 * handles exceptions raised while loading the PDF source.
 */
using System;

using Xamarin.Forms.Xaml;

using Telerik.XamarinForms.PdfViewer;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DefaultPdfViewerView
    {
        public DefaultPdfViewerView()
        {
            // Runs first, so the XAML-defined controls are created before AutoWire is called.
            InitializeComponent();

            this.AutoWire();
        }

        private void PdfViewerSourceException(object sender, SourceExceptionEventArgs e)
        {
            string errorMessage = e.Exception.Message;
        }
    }
}
