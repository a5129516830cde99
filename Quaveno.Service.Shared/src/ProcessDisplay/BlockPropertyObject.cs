/*
 * Base for display objects bound to one BlockProperty, with a layout width and height that raise
 * change notifications. Data is exposed read-only under the "Block" display group, and
 * OnValueChanged gives outside code a public way to run a subclass hook.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
	[DataContract]
	public abstract class BlockPropertyObject : PropertyChangedBaseObject<BlockProperty>, ILayout
	{
		[DataMember]
		[Display(Name = "Block", GroupName = "Data", Order = -1)]
		public override BlockProperty Data => base.Data;

		[DataMember]
		[Display(AutoGenerateField = false)]
		public double Width { get => _width; set { if (_width == value) return; _width = value; OnPropertyChanged(); } }
		[DataMember]
		[Display(AutoGenerateField = false)]
		public double Height { get => _height; set { if (_height == value) return; _height = value; OnPropertyChanged(); } }

		/// <summary>
		/// Data is set here, in the constructor, because the override only exposes a getter. The
		/// default size is 50 wide by 20 high.
		/// </summary>
		public BlockPropertyObject()
		{
			Data = new BlockProperty();
			Height = 20;
			Width = 50;
		}
		/// <summary>
		/// The base hook does nothing, so this call has an effect only in subclasses that override
		/// OnDataValueChanged.
		/// </summary>
		public void OnValueChanged()
		{
			OnDataValueChanged();
		}
		protected virtual void OnDataValueChanged()
		{
		}

		// private
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _width;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _height;
	}
}
