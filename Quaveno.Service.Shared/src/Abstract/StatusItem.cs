/*
 * Base for queueable items that holds an ID, a flag status, help text and extra details, and
 * raises PropertyChanged for them.
 */
namespace Quaveno.Service.Shared.Abstract
{
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using PropertyChanged;
	using Quaveno.Service.Shared.Core.StatisticalProcessControl;

	[AddINotifyPropertyChangedInterface]
	public abstract class StatusItem : IStatusItem, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Uses the calling member's name when none is given, and does nothing if there are no
		/// subscribers.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null) =>
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

		protected void PostPropertyChanged([CallerMemberName] string propertyName = null) => NotifyPropertyChanged(propertyName);

		public int ID { get; set; }
		/// <summary>
		/// New items start as NotQueued, which matches the default help text.
		/// </summary>
		public FlagType Status { get; set; } = FlagType.NotQueued;
		public string HelpText { get; set; } = "Select to queue tag";
		public string AdditionalInformation { get; set; } = string.Empty;
		/// <summary>
		/// False for the default empty string and for null, and true otherwise.
		/// </summary>
		public bool HasAdditionalInfo => string.IsNullOrEmpty(AdditionalInformation) ? false : true;
	}
}
