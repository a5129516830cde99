/*
 * Loads a PDF from a file path into a Telerik document source for a viewer. Assigning a new
 * FilePath starts an import from disk, and a successful import replaces DocumentSource and
 * notifies its binding.
 */
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using System;
using System.IO;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf;
using Telerik.XamarinForms.PdfViewer;

namespace Quaveno.Mobile.Forms.Core
{
	public class DefaultPdfViewerViewModel : ViewModel
	{
		private DocumentSource _documentSource;
		private string _filePath;

		public DocumentSource DocumentSource
		{
			get => _documentSource;
			set
			{
				if (Equals(_documentSource, value))
					return;
				_documentSource = value;
				OnPropertyChanged();
			}
		}

		public string FilePath
		{
			get => _filePath;
			set
			{
				if (string.Equals(_filePath, value, StringComparison.Ordinal))
					return;
				_filePath = value;
				OnPropertyChanged();
				SetDocumentSource();
			}
		}

		/// <summary>
		/// A null or empty path leaves the previous document in place. Import errors are reported
		/// and also leave it unchanged, and the file stream is closed once the import returns.
		/// </summary>
		private void SetDocumentSource()
		{
			if (!string.IsNullOrEmpty(FilePath))
			{
				try
				{
					var provider = new PdfFormatProvider();
					using (var fileStream = File.OpenRead(FilePath))
					{
						var document = provider.Import(fileStream);
						DocumentSource = new Telerik.XamarinForms.PdfViewer.FixedDocumentSource(document);
					}
				}
				catch (Exception e)
				{
					e.Report();
				}
			}
		}
	}
}
