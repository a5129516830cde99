/*
 * Ties a BaseObject's Data to its PropertyChanged event. OnDataChanging detaches the handler from
 * the current Data and OnDataChanged attaches it. When these two run before and after Data is
 * replaced, only the current object stays subscribed.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ProcessDisplay
{
	[DataContract]
	[SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
	public abstract class PropertyChangedBaseObject<T> : BaseObject<T> where T: INotifyPropertyChanged
	{
		[DataMember]
		public override T Data { get => base.Data; set => base.Data = value; }

		protected override void OnDataChanging()
		{
			if (Data != null) Data.PropertyChanged -= OnDataPropertyChanged;
		}
		protected override void OnDataChanged()
		{
			if (Data != null) Data.PropertyChanged += OnDataPropertyChanged;
		}
		/// <summary>
		/// Empty by default; override to react to property changes raised by the subscribed Data.
		/// </summary>
		protected virtual void OnDataPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}
	}
}
