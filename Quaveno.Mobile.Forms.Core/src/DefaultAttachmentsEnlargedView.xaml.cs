using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Quaveno.Mobile.Forms.Core.MarkupExtensions;

namespace Quaveno.Mobile.Forms.Core
{
	public partial class DefaultAttachmentsEnlargedView : CarouselPage
	{
		/// <summary>
		/// Holds the navigation bar colour that was in place before this page was shown.
		/// </summary>
		Color? _prevBarBackgroundColor;

		public Color? PreviousBarBackgroundColor
		{
			get { return _prevBarBackgroundColor; }
			set
			{
				// Skips the change notification when the colour is unchanged, so bindings are not
				// refreshed needlessly.
				if (_prevBarBackgroundColor == value)
					return;

				_prevBarBackgroundColor = value;
				OnPropertyChanged(nameof(PreviousBarBackgroundColor));
			}
		}

		public DefaultAttachmentsEnlargedView()
		{
			InitializeComponent();

			PreviousBarBackgroundColor = Color.Transparent;
		}

		/// <summary>
		/// Raises the appearing event.
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing();

			this.GetParent<NavigationPage>(navPage =>
			{
				// Remember the bar colour before blackening it, so OnDisappearing can put it back
				// on the same navigation page.
				PreviousBarBackgroundColor = navPage.BarBackgroundColor;
				navPage.BarBackgroundColor = Color.Black;
			});
		}

		/// <summary>
		/// Raises the disappearing event.
		/// </summary>
		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			// Null means there is nothing to restore. The constructor sets Transparent, so unless
			// something outside sets null, the bar is always reset.
			if (PreviousBarBackgroundColor != null)
			{
				this.GetParent<NavigationPage>(navPage =>
				{
					navPage.BarBackgroundColor = PreviousBarBackgroundColor.Value;
				});
			}
		}

		/// <summary>
		/// Handles the content page disappearing event.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Arguments.</param>
		private void OnContentPageDisappearing(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Handles the content page appearing event.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Arguments.</param>
		private void OnContentPageAppearing(object sender, EventArgs e)
		{
		}
	}
}
