/*
 * Privacy page view model: it sets the localized title and exposes a fixed LastUpdate date.
 */
using Quaveno.Shared.Core.MVVM;
using GalraTec;
using System;

namespace Quaveno.Mobile.Forms.Core
{
	public class DefaultPrivacyViewModel : ViewModel
	{
		public static readonly DateTime LastUpdate = new DateTime(2018, 07, 30);
		public DefaultPrivacyViewModel()
		{
			Title = Strings.Privacy;
		}
	}
}
