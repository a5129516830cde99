namespace Quaveno.Service.Shared.Abstract
{
	using System.Diagnostics.CodeAnalysis;
	using PropertyChanged;
	using Quaveno.Service.Shared.Core.StatisticalProcessControl;

	[AddINotifyPropertyChangedInterface]
	public abstract class StatusItem : IStatusItem
	{
		public int ID { get; set; }
		/// <summary>
		/// Starts as NotQueued, which matches the default HelpText below.
		/// </summary>
		public FlagType Status { get; set; } = FlagType.NotQueued;
		public string HelpText { get; set; } = "Select to queue tag";
		public string AdditionalInformation { get; set; } = string.Empty;
		/// <summary>
		/// Fody also raises a change for this when AdditionalInformation changes, because the
		/// getter reads it. Both null and empty give false.
		/// </summary>
		public bool HasAdditionalInfo => string.IsNullOrEmpty(AdditionalInformation) ? false : true;
	}
}
