/*
 * Code-behind for a Xamarin.Forms page; construction only loads its XAML-declared content.
 */
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Logbook.Views
{
	public partial class NoteDetailsView_iOS : ContentPage
	{
		#region Setup

		public NoteDetailsView_iOS()
		{
			// Builds the XAML layout, so named elements exist after construction.
			InitializeComponent();
		}

		#endregion
	}
}
