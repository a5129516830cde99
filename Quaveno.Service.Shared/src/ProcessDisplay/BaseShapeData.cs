/*
 * Serializable base for shape data that carries a name, a tooltip and horizontal and vertical
 * scale factors, which start at 1 so a new shape keeps its plain size until someone sets them.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
	[DataContract]
	[SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
	public abstract class BaseShapeData : IBaseShapeData, IScale
	{
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public string ToolTip { get; set; }
		[DataMember]
		public double ScaleX { get; set; } = 1;
		[DataMember]
		public double ScaleY { get; set; } = 1;
	}
}
