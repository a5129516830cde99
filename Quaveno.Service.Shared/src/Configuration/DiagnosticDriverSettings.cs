/*
 * Connector driver settings for diagnostics: an on/off switch, a run interval, and whether and for
 * how long historical data is kept. Setters skip unchanged values; otherwise they store the value
 * and raise the inherited NotifyPropertyChanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public class DiagnosticDriverSettings : ConnectorDriverSettings
	{
		#region Private Fields
		/// <summary>
		/// Defaults are enabled, a 1-minute interval, and history kept and deleted after 30 days;
		/// they come from these field initializers, not from the DataMember attributes.
		/// </summary>
		private bool enabled = true;
		private TimeSpan interval = TimeSpan.FromMinutes(1d);
		private bool keepHistoricalData = true;
		private TimeSpan deleteHistorialDataAfter = TimeSpan.FromDays(30d);
        #endregion Private Fields

        #region Public Properties

		[DataMember(Order = 1)]
		[Display(Name = "Enabled")]
		public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				if (enabled == value)
					return;

				enabled = value;
				NotifyPropertyChanged(nameof(this.Enabled));
			}

		}

		[DataMember(Order = 2)]
		[Display(Name = "Interval")]
		public TimeSpan Interval
		{
			get
			{
				return interval;
			}
			set
			{
				// object.Equals compares the boxed TimeSpans by value, so TimeSpan.FromSeconds(60)
				// equals the 1-minute default and raises nothing.
				if (object.Equals(interval, value))
					return;

				interval = value;
				NotifyPropertyChanged(nameof(this.Interval));
			}

		}

		[DataMember(Order = 3)]
		[Display(Name = "Keep Historical Data")]
		public bool KeepHistoricalData
		{
			get
			{
				return keepHistoricalData;
			}
			set
			{
				if (keepHistoricalData == value)
					return;

				keepHistoricalData = value;
				NotifyPropertyChanged(nameof(this.KeepHistoricalData));
			}

		}

		[DataMember(Order = 4)]
		[Display(Name = "Delete Historical Data After")]
		public TimeSpan DeleteHistorialDataAfter
		{
			get
			{
				return deleteHistorialDataAfter;
			}
			set
			{
				if (object.Equals(deleteHistorialDataAfter, value))
					return;

				deleteHistorialDataAfter = value;
				NotifyPropertyChanged(nameof(this.DeleteHistorialDataAfter));
			}

		}
		#endregion

	}

}
