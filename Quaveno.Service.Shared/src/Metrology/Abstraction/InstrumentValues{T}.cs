using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology.Abstraction
{
	/// <summary>
	/// Represents a collection of values linked directly to an instrument.<br/>
	/// </summary>
	/// <remarks>
	/// Any derived instrument value (or group of instrument values) must extend this type to support index access to properties.
	/// </remarks>
    [JsonObject]
	[DataContract]
	public abstract class InstrumentValues<T> : IEnumerable<T>
	{
		/// <summary>
		/// Gets or sets instrument value by index.
		/// </summary>
		/// <param name="index">Value from 0 to 4.</param>
		public virtual T this[int index]
		{
			get
			{
				// Index maps to First through Fifth in declaration order, matching the enumerator
				// order.
				switch (index)
				{
					case 0:
						return this.First;
					case 1:
						return this.Second;
					case 2:
						return this.Third;
					case 3:
						return this.Fourth;
					case 4:
						return this.Fifth;
				}
				// Any index outside 0 to 4 throws; the message includes the runtime type name and
				// the given index.
				throw new IndexOutOfRangeException(string.Concat(this.GetType() as object, " has only indexes between 0 and 4. Given index: ", index));
			}

			set
			{
				switch (index)
				{
					case 0:
						this.First = value;
						break;
					case 1:
						this.Second = value;
						break;
					case 2:
						this.Third = value;
						break;
					case 3:
						this.Fourth = value;
						break;
					case 4:
						this.Fifth = value;
						break;
					default:
						// The setter rejects out-of-range indexes the same way, so nothing is
						// stored.
						throw new IndexOutOfRangeException(string.Concat(this.GetType() as object, " has only indexes between 0 and 4. Given index: ", index));
				}
			}
		}

		/// <summary>
		/// Gets or sets the first value.
		/// </summary>
		[DataMember]
		public virtual T First { get; set; }

		/// <summary>
		/// Gets or sets the second value.
		/// </summary>
		[DataMember]
		public virtual T Second { get; set; }

		/// <summary>
		/// Gets or sets the third value.
		/// </summary>
		[DataMember]
		public virtual T Third { get; set; }

		/// <summary>
		/// Gets or sets the fourth value.
		/// </summary>
		[DataMember]
		public virtual T Fourth { get; set; }

		/// <summary>
		/// Gets or sets the fifth value.
		/// </summary>
		[DataMember]
		public virtual T Fifth { get; set; }

		/// <summary>
		/// Gets an enumerator.
		/// </summary>
		public IEnumerator<T> GetEnumerator()
		{
			// Always yields exactly five items, including null or default values, so counts never
			// depend on which values are set.
			yield return this.First;
			yield return this.Second;
			yield return this.Third;
			yield return this.Fourth;
			yield return this.Fifth;
		}

		/// <summary>
		/// Gets an enumerator.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
