// Stands in for Telerik UI for Xamarin's PDF viewer (Telerik.XamarinForms.PdfViewer) and Telerik Document
// Processing's PdfFormatProvider (not served), as Quaveno.Mobile.Forms.Core's DefaultPdfViewerView/ViewModel use
// them. The PDF is read by the served PdfPig: Import gives a RadFixedDocument holding each page's text, and
// RadPdfViewer shows one page at a time as text; the toolbar's items are buttons that zoom and turn pages.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Telerik.Windows.Documents.Fixed.Model;
using Xamarin.Forms;

namespace Telerik.Windows.Documents.Fixed.Model
{
    public class RadFixedPage
    {
        public RadFixedPage(string text) { Text = text; }
        public string Text { get; }
    }

    public class RadFixedDocument
    {
        public IList<RadFixedPage> Pages { get; } = new List<RadFixedPage>();
    }
}

namespace Telerik.Windows.Documents.Fixed.FormatProviders.Pdf
{
    public class PdfFormatProvider
    {
        /// <summary>Reads a PDF; throws when the stream holds none.</summary>
        public RadFixedDocument Import(Stream input)
        {
            var document = new RadFixedDocument();
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(input))
                foreach (var page in pdf.GetPages())
                    document.Pages.Add(new RadFixedPage(string.Join(" ", page.GetWords().Select(w => w.Text))));
            return document;
        }
    }
}

namespace Telerik.XamarinForms.PdfViewer
{
    public abstract class DocumentSource
    {
        public RadFixedDocument Document { get; protected set; }
    }

    public class FixedDocumentSource : DocumentSource
    {
        public FixedDocumentSource(RadFixedDocument document) { Document = document; }
    }

    public class SourceExceptionEventArgs : EventArgs
    {
        public SourceExceptionEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
    }

    public class RadPdfViewer : ContentView
    {
        readonly Label pageLabel = new Label();
        readonly Label pageText = new Label();

        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(DocumentSource), typeof(RadPdfViewer), null,
            propertyChanged: (b, o, n) => ((RadPdfViewer)b).ShowPage(0));

        public RadPdfViewer()
        {
            Content = new ScrollView { Content = new StackLayout { Children = { pageLabel, pageText } } };
        }

        public DocumentSource Source { get => (DocumentSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public double PageSpacing { get; set; }
        public double MinZoomLevel { get; set; } = 0.2;
        public double MaxZoomLevel { get; set; } = 5;
        public double ZoomLevel { get; private set; } = 1;
        public int PageNumber { get; private set; }
        public DataTemplate BusyIndicatorTemplate { get; set; }
        public event EventHandler<SourceExceptionEventArgs> SourceException;

        int PageCount => Source?.Document?.Pages.Count ?? 0;

        /// <summary>
        /// Only the number changes: 1 × 1.25 gives 1.25, held within MinZoomLevel and MaxZoomLevel.
        /// The shown text is not scaled, unlike Telerik's viewer, which redraws the page at the new
        /// zoom.
        /// </summary>
        internal void Zoom(double factor) => ZoomLevel = Math.Max(MinZoomLevel, Math.Min(MaxZoomLevel, ZoomLevel * factor));

        internal void ShowPage(int index)
        {
            if (Source != null && Source.Document == null)
            {
                SourceException?.Invoke(this, new SourceExceptionEventArgs(new InvalidOperationException("The source holds no document.")));
                return;
            }
            if (PageCount == 0) { PageNumber = 0; pageLabel.Text = pageText.Text = null; return; }
            PageNumber = Math.Max(1, Math.Min(PageCount, index));
            pageLabel.Text = $"Page {PageNumber} / {PageCount}";
            pageText.Text = Source.Document.Pages[PageNumber - 1].Text;
        }
    }

    /// <summary>A toolbar button acting on the viewer.</summary>
    public abstract class PdfViewerToolbarItem : Button
    {
        internal RadPdfViewer Viewer;

        protected PdfViewerToolbarItem(string text) { Text = text; Clicked += (s, e) => { if (Viewer != null) Act(Viewer); }; }

        protected abstract void Act(RadPdfViewer viewer);
    }

    public class ZoomInToolbarItem : PdfViewerToolbarItem
    {
        public ZoomInToolbarItem() : base("Zoom in") { }
        protected override void Act(RadPdfViewer viewer) => viewer.Zoom(1.25);
    }

    public class ZoomOutToolbarItem : PdfViewerToolbarItem
    {
        public ZoomOutToolbarItem() : base("Zoom out") { }
        protected override void Act(RadPdfViewer viewer) => viewer.Zoom(0.8);
    }

    public class NavigateToNextPageToolbarItem : PdfViewerToolbarItem
    {
        public NavigateToNextPageToolbarItem() : base("Next page") { }
        protected override void Act(RadPdfViewer viewer) => viewer.ShowPage(viewer.PageNumber + 1);
    }

    public class NavigateToPreviousPageToolbarItem : PdfViewerToolbarItem
    {
        public NavigateToPreviousPageToolbarItem() : base("Previous page") { }
        protected override void Act(RadPdfViewer viewer) => viewer.ShowPage(viewer.PageNumber - 1);
    }

    [ContentProperty(nameof(Items))]
    public class RadPdfViewerToolbar : ContentView
    {
        readonly StackLayout strip = new StackLayout { Orientation = StackOrientation.Horizontal };

        public static readonly BindableProperty PdfViewerProperty = BindableProperty.Create(nameof(PdfViewer), typeof(RadPdfViewer), typeof(RadPdfViewerToolbar), null,
            propertyChanged: (b, o, n) => { foreach (var item in ((RadPdfViewerToolbar)b).Items) item.Viewer = (RadPdfViewer)n; });

        public RadPdfViewerToolbar()
        {
            Content = strip;
            Items.CollectionChanged += (s, e) =>
            {
                foreach (PdfViewerToolbarItem item in e.NewItems ?? new PdfViewerToolbarItem[0]) { item.Viewer = PdfViewer; strip.Children.Add(item); }
            };
        }

        public RadPdfViewer PdfViewer { get => (RadPdfViewer)GetValue(PdfViewerProperty); set => SetValue(PdfViewerProperty, value); }

        public ObservableCollection<PdfViewerToolbarItem> Items { get; } = new ObservableCollection<PdfViewerToolbarItem>();
    }
}
