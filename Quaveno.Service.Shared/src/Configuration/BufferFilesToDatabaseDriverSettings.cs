/*
 * Connector driver settings for reading buffer files from a folder: the folder scan interval, the
 * processing throttle and the folder itself. Setters skip unchanged values; otherwise they store
 * the value and raise the inherited NotifyPropertyChanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public class BufferFilesToDatabaseDriverSettings : ConnectorDriverSettings
	{
		#region Private Fields
		/// <summary>
		/// Defaults are 30 minutes between scans, a 5-second throttle and an empty folder, but
		/// these come from field initializers, so a serializer that skips constructors leaves zero
		/// intervals and a null folder for missing members.
		/// </summary>
		private TimeSpan readFolderInterval = TimeSpan.FromMinutes(30d);
		private TimeSpan throttleRate = TimeSpan.FromSeconds(5d);
		private string folder = string.Empty;
		#endregion

		#region Public Properties
		[DataMember(Order = 1)]
		[Display(Name = "ReadFolderInterval", Description = "Interval responsible for regulating the rate at which the folder is inspected")]
		public TimeSpan ReadFolderInterval
		{
			get
			{
				return readFolderInterval;
			}
			set
			{
				// object.Equals boxes both TimeSpans and compares their ticks, so 30 minutes and
				// 1800 seconds count as equal.
				if (object.Equals(readFolderInterval, value))
					return;

				readFolderInterval = value;
				NotifyPropertyChanged(nameof(this.ReadFolderInterval));
			}

		}

		[DataMember(Order = 2)]
		[Display(Name = "ThrottleRate", Description = "Interval responsible for regulating the rate at which buffer files are processed")]
		public TimeSpan ThrottleRate
		{
			get
			{
				return throttleRate;
			}
			set
			{
				if (object.Equals(throttleRate, value))
					return;

				throttleRate = value;
				NotifyPropertyChanged(nameof(this.ThrottleRate));
			}

		}

		[DataMember(Order = 2)]
		[Display(Name = "Folder", Description = "Buffer files folder. Leave it blank to use default")]
		public string Folder
		{
			get
			{
				return folder;
			}
			set
			{
				// Ordinal and null-safe, so replacing null with an empty string is still a change.
				if (string.Equals(folder, value))
					return;

				folder = value;
				NotifyPropertyChanged(nameof(this.Folder));
			}

		}
		#endregion

	}

}
