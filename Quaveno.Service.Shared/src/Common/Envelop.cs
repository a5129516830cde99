/*
 * Wraps a single value in a change-notifying, serializable model, with implicit conversions to and
 * from the wrapped type.
 */
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Common
{
	using System.Linq.Expressions;
	using System.Runtime.Serialization;

	[DataContract]
	public class PrimitiveEnvelop<T> : Envelop<T>
		where T : struct
	{
		public static implicit operator PrimitiveEnvelop<T>(T value) => new PrimitiveEnvelop<T>
		{
			Value = value
		};

		/// <summary>
		/// A null envelope converts to default, e.g. a null PrimitiveEnvelop&lt;int&gt; yields 0.
		/// </summary>
		public static implicit operator T(PrimitiveEnvelop<T> envelop) => envelop?.Value ?? default(T);
	}

	[DataContract]
	public class Envelop<T> : Envelop
	{
		private T __value;

		[DataMember(Order = 1)]
		public T Value
		{
			get => __value;
			set
			{
				// Static object.Equals handles null on either side, so setting an equal value
				// raises no notification.
				if (Equals(__value, value)) return;
				__value = value;
				OnPropertyChanged(nameof(Value));
			}
		}

		public static implicit operator Envelop<T>(T value) => new Envelop<T>
		{
			Value = value
		};

		public static implicit operator T(Envelop<T> envelop) => envelop is null ? default(T) : envelop.Value;
	}

	public class Envelop : DataValidatingModel
	{
		/// <summary>
		/// Protected, so instances come only from the generic subclasses or Create.
		/// </summary>
		protected Envelop() { }

		public static Envelop<T> Create<T>(T value) => new Envelop<T>
		{
			Value = value
		};
	}
}
