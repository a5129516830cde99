using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Metrology.Abstraction
{
	/// <summary>
	/// Represents a set of related instrument ranges expressed in different unit of measures.
	/// </summary>
	/// <typeparam name="TRange">Instrument range implementation.</typeparam>
	[DataContract]
	public abstract class InstrumentRangeSet<TRange> : DataValidatingModel
		where TRange : InstrumentRange
	{
		/// <summary>
		/// Gets or sets the unit of measure in which input instrument ranges are expressed.
		/// </summary>
		[Required]
		[DataMember]
		public int InputUnitOfMeasureID
		{
			get { return this.inputUnitOfMeasureID; }
			// Equal values return early so PropertyChanged fires only on a real change; the same
			// guard is used by every setter in this class.
			set { if (object.Equals(this.inputUnitOfMeasureID, value)) return; this.inputUnitOfMeasureID = value; this.OnPropertyChanged("InputUnitOfMeasureID"); }
		}

		/// <summary>
		/// Backing fields are hidden from the debugger so each value shows once, through its
		/// property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int inputUnitOfMeasureID;

		/// <summary>
		/// Gets or sets the unit of measure in which input instrument ranges are expressed.
		/// </summary>
		[DataMember]
		public string InputUnitOfMeasure
		{
			get { return this.inputUnitOfMeasure; }
			// Ordinal comparison treats names differing only in case as a change and raises a
			// notification.
			set { if (string.Equals(this.inputUnitOfMeasure, value, StringComparison.Ordinal)) return; this.inputUnitOfMeasure = value; this.OnPropertyChanged("InputUnitOfMeasure"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string inputUnitOfMeasure;

		/// <summary>
		/// Gets or sets the input instrument range.
		/// </summary>
		[DataMember]
		public TRange InputRange
		{
			get { return this.inputRange; }
			// object.Equals on ranges uses whatever equality TRange defines; with default
			// reference equality, assigning an equal but distinct instance still notifies.
			set { if (object.Equals(this.inputRange, value)) return; this.inputRange = value; this.OnPropertyChanged("InputRange"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TRange inputRange;

		/// <summary>
		/// Gets or sets the unit of measure in which the instrument output ranges are expressed.
		/// </summary>
		[Required]
		[DataMember]
		public int OutputUnitOfMeasureID
		{
			get { return this.outputUnitOfMeasureID; }
			// Output, input and target each carry their own unit identifier and name, so the three
			// ranges may be expressed in different units.
			set { if (object.Equals(this.outputUnitOfMeasureID, value)) return; this.outputUnitOfMeasureID = value; this.OnPropertyChanged("OutputUnitOfMeasureID"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int outputUnitOfMeasureID;

		/// <summary>
		/// Gets or sets the unit of measure in which instrument output ranges are expressed.
		/// </summary>
		[DataMember]
		public string OutputUnitOfMeasure
		{
			get { return this.outputUnitOfMeasure; }
			set { if (string.Equals(this.outputUnitOfMeasure, value, StringComparison.Ordinal)) return; this.outputUnitOfMeasure = value; this.OnPropertyChanged("OutputUnitOfMeasure"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string outputUnitOfMeasure;

		/// <summary>
		/// Gets or sets the output instrument range.
		/// </summary>
		[DataMember]
		public TRange OutputRange
		{
			get { return this.outputRange; }
			set { if (object.Equals(this.outputRange, value)) return; this.outputRange = value; this.OnPropertyChanged("OutputRange"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TRange outputRange;

		/// <summary>
		/// Gets or sets the unit of measure in which instrument target ranges are expressed.
		/// </summary>
		[Required]
		[DataMember]
		public int TargetUnitOfMeasureID
		{
			get { return this.targetUnitOfMeasureID; }
			// Target unit identifier is required like the input and output ones; being an int, it
			// defaults to zero when never set.
			set { if (object.Equals(this.targetUnitOfMeasureID, value)) return; this.targetUnitOfMeasureID = value; this.OnPropertyChanged("TargetUnitOfMeasureID"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int targetUnitOfMeasureID;

		/// <summary>
		/// Gets or sets the unit of measure in which instrument target ranges are expressed.
		/// </summary>
		[DataMember]
		public string TargetUnitOfMeasure
		{
			get { return this.targetUnitOfMeasure; }
			set { if (string.Equals(this.targetUnitOfMeasure, value, StringComparison.Ordinal)) return; this.targetUnitOfMeasure = value; this.OnPropertyChanged("TargetUnitOfMeasure"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string targetUnitOfMeasure;

		/// <summary>
		/// Gets or sets the target instrument range.
		/// </summary>
		[DataMember]
		public TRange TargetRange
		{
			get { return this.targetRange; }
			set { if (object.Equals(this.targetRange, value)) return; this.targetRange = value; this.OnPropertyChanged("TargetRange"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TRange targetRange;

		/// <summary>
		/// Initializes a new instance of the <see cref="InstrumentRangeSet{TRange}"/> class.
		/// </summary>
		protected InstrumentRangeSet()
		{
		}
	}
}
