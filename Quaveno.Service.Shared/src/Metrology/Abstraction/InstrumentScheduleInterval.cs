using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Metrology.Abstraction
{
	/// <summary>
	/// Represents a calidation interval
	/// </summary>
	public abstract class InstrumentScheduleInterval
	{
		/// <summary>
		/// Gets or sets the value of the interval.
		/// </summary>
		[Required]
		[DataMember]
		[Range(1, 200)]
		public virtual int? Value { get; set; }

		/// <summary>
		/// Gets or sets the unit of measure of specified interval value indicated by <see cref="Value"/> property.
		/// </summary>
		[Required]
		[DataMember]
		public virtual TimeUnit? TimeUnit { get; set; }

		/// <summary>
		/// Add count of <see cref="TimeUnit"/> to the specifed <paramref name="date"/>.
		/// </summary>
		/// <param name="date">The base date.</param>
		/// <returns></returns>
		public DateTime GetNext(DateTime? date)
		{
			// TimeUnit and the result must both be non-null; Value is passed as given, so a null
			// Value is handled by Add.
			return this.TimeUnit.Value.Add(date, this.Value).Value;
		}

		/// <summary>
		/// Subtract count of <see cref="TimeUnit"/> to the specified <paramref name="date"/>.
		/// </summary>
		/// <param name="date">The base date.</param>
		/// <returns></returns>
		public DateTime GetPrevious(DateTime? date)
		{
			// Negating Value steps backwards by the same amount GetNext steps forward.
			return this.TimeUnit.Value.Add(date, -this.Value).Value;
		}
	}
}
