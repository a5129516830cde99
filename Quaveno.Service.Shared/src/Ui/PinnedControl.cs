/*
 * A serializable pair of integers, written with ID first and UserControl second.
 */
namespace Quaveno.Service.Shared.Ui
{
	using System.Runtime.Serialization;

	[DataContract]
	public class PinnedControl
	{
		[DataMember(Order = 1)]
		public int ID { get; set; }

		[DataMember(Order = 2)]
		public int UserControl { get; set; }
	}
}
