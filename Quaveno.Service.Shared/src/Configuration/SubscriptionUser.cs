/*
 * Extends User with a serialized SubscriptionType string that, like the base properties, calls
 * OnPropertyChanged only on a real change.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public class SubscriptionUser : User
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _subscriptionType;
		[DataMember]
		public string SubscriptionType {
			get => _subscriptionType;
			set
			{
				// Ordinal comparison is case-sensitive, so changing "Pro" to "pro" counts as a
				// change and notifies.
				if (string.Equals(_subscriptionType, value, StringComparison.Ordinal))
					return;

				_subscriptionType = value;
				OnPropertyChanged(nameof(SubscriptionType));
			}
		}
	}
}
