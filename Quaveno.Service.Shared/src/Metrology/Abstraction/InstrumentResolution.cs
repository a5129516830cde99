using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology.Abstraction
{
	/// <summary>
	/// Represents an instrument resolution.
	/// </summary>
	/// <remarks>
	/// This type can be used to model specific resolution object that must extend a resolution value with any other additional
	/// data.
	/// </remarks>
	public abstract class InstrumentResolution
	{
		/// <summary>
		/// Gets or sets the unit of measure identifier for this value.
		/// </summary>
		[Required]
		[DataMember]
		public int UnitOfMeasureID { get; set; }

		/// <summary>
		/// Gets or sets the unit of measure name for this value.
		/// </summary>
		[DataMember]
		public virtual string UnitOfMeasureName { get; set; }

		/// <summary>
		/// Gets or sets the resolution value.
		/// </summary>
		[DataMember]
		public decimal Value { get; set; }
	}
}
