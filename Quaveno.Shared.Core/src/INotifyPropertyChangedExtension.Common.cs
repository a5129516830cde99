/*
 * Runs a callback whenever a notifier raises PropertyChanged for one named property; a null
 * handler or blank name subscribes nothing.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Quaveno.Shared.Core
{
	public static class INotifyPropertyChangedExtension
	{
		public static void OnPropertyChanged(this INotifyPropertyChanged notifier, string propertyName, Action handler)
		{
			if (handler == null || string.IsNullOrWhiteSpace(propertyName))
				return;

			notifier.PropertyChanged += (sender, e) =>
			{
				if (e.PropertyName == propertyName)
					handler();
			};
		}
	}
}
