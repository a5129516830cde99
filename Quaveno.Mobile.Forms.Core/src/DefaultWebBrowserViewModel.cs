/*
 * Holds the address for a browser page with change notification, and the page title starts empty.
 */
using Quaveno.Shared.Core.MVVM;
using System;

namespace Quaveno.Mobile.Forms.Core
{
	public class DefaultWebBrowserViewModel : ViewModel
	{
		private string _url;

		public DefaultWebBrowserViewModel()
		{
			Title = string.Empty;
		}

		public string Url
		{
			get => _url;
			set
			{
				if (string.Equals(_url, value, StringComparison.Ordinal))
					return;
				_url = value;
				OnPropertyChanged();
			}
		}
	}
}
