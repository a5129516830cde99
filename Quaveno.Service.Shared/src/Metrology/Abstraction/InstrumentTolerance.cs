using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Metrology.Abstraction
{
	/// <summary>
	/// Represents an instrument tolerance expresse as generic value.
	/// </summary>
	/// <typeparam name="T">The type of the tolerance.</typeparam>
	/// <remarks>
	/// All EMP values are expressed as positive numbers.
	/// </remarks>
	[DataContract]
	public abstract class InstrumentTolerance<T>
	{
		/// <summary>
		/// Gets or sets the Error Limit value.
		/// </summary>
		[DataMember]
		public virtual T Et { get; set; }

		/// <summary>
		/// Gets or sets the Uncertainty Limit value.
		/// </summary>
		[DataMember]
		public virtual T Ut { get; set; }

		/// <summary>
		/// Gets or sets the Maximum Permissible Error value.
		/// </summary>
		[DataMember]
		public virtual T MPE { get; set; }
	}

	/// <summary>
	/// Represents an instrument tolerance expresse as decimal value
	/// </summary>
	[DataContract]
	public class InstrumentTolerance : InstrumentTolerance<decimal?>
	{
		/// <summary>
		/// Gets or sets the test value.
		/// </summary>
		[DataMember]
		public virtual decimal? TI { get; set; }

		/// <see cref="InstrumentTolerance{T}.Et"/>
		[DataMember]
		public override decimal? Et { get; set; }

		/// <see cref="InstrumentTolerance{T}.Ut"/>
		[DataMember]
		public override decimal? Ut { get; set; }

		/// <see cref="InstrumentTolerance{T}.MPE"/>
		[DataMember]
		public override decimal? MPE { get; set; }
	}
}
