using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Metrology.Abstraction
{
	/// <summary>
	/// Represents a standard entity.
	/// </summary>
	/// <typeparam name="T">Type of the standard.</typeparam>
	public abstract class InstrumentStandard<T>
	{
		/// <summary>
		/// Gets or sets the instrument identifier that owns this standard.
		/// </summary>
		/// <remarks>
		/// The value of this property should be set only if the derived type is used to model standard associated with an instument.
		/// Any other derived type not associated with an instrument can not use this property.
		/// </remarks>
		public virtual int InstrumentID { get; set; }

		/// <summary>
		/// Gets or sets the instrument that owns this standard.
		/// </summary>
		/// <remarks>
		/// The value of this property should be set only if the derived type is used to model standard associated with an instument.
		/// Any other derived type not associated with an instrument can not use this property.
		/// </remarks>
		public virtual Instrument Instrument { get; set; }

		/// <summary>
		/// Gets or sets the subject identifier of this standard.
		/// </summary>
		/// <remarks>
		/// The subject identifier can be an <see cref="Instrument.ID"/> or a <see cref="StandardInfo.ID"/>.<br/>
		/// This is an handled value and should be managed by the implemetation at database level.<br/>
		/// Types extending <see cref="InstrumentStandard&lt;T&gt;"/> should implement this as a new virtual property.
		/// </remarks>
		public abstract int SubjectID { get; set; }

		/// <summary>
		/// Gets or sets the standard subject.
		/// </summary>
		public virtual T Subject { get; set; }
	}
}
