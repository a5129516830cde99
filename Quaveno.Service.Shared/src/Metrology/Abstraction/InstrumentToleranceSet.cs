using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using Ralronix.Domain.Common;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Metrology.Abstraction
{
	/// <summary>
	/// Represents a set of related tolerances.
	/// </summary>
	/// <typeparam name="T">The type of tolerance.</typeparam>
	[DataContract]
	public abstract class InstrumentToleranceSet<T> : DataValidatingModel
		where T : InstrumentTolerance, new()
	{
		/// <summary>
		/// Gets the minimum <see cref="Q"/> value
		/// </summary>
		[DataMember]
		public const decimal MinimumQ = 0m;

		/// <summary>
		/// Gets the default <see cref="Q"/> value
		/// </summary>
		[DataMember]
		public const decimal DefaultQ = 1.0m;

		/// <summary>
		/// Gets the minimum <see cref="TER"/> value
		/// </summary>
		[DataMember]
		public const decimal MinimumTER = 2.0m;

		/// <summary>
		/// Gets the default <see cref="TER"/> value.
		/// </summary>
		[DataMember]
		public const decimal DefaultTER = 6.0m;

		/// <summary>
		/// Gets the minimum <see cref="TUR"/> value
		/// </summary>
		[DataMember]
		public const decimal MinimumTUR = 2.0m;

		/// <summary>
		/// Gets the default <see cref="TUR"/> value.
		/// </summary>
		[DataMember]
		public const decimal DefaultTUR = 3.0m;

		/// <summary>
		/// Gets the calculated TER value.
		/// </summary>
		[DataMember]
		public virtual decimal? TER
		{
			get { return this.ter; }
			protected set { if (this.ter == value) return; this.ter = value; this.OnPropertyChanged("TER"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal? ter;

		/// <summary>
		/// Gets the calculated TUR value.
		/// </summary>
		[DataMember]
		public virtual decimal? TUR
		{
			get { return this.tur; }
			protected set { if (this.tur == value) return; this.tur = value; this.OnPropertyChanged("TUR"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal? tur;

		/// <summary>
		/// Gets the <c>Q</c> tolerance value.
		/// </summary>
		[DataMember]
		public virtual decimal? Q
		{
			get { return this.q; }
			protected set { if (this.q == value) return; this.q = value; this.OnPropertyChanged("Q"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal? q;

		/// <summary>
		/// Gets or sets the Display Unit tolerance set.
		/// </summary>
		[DataMember]
		public virtual T DU
		{
			get { return this.du; }
			set { if (object.Equals(this.du, value)) return; this.du = value; this.OnPropertyChanged("DU"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private T du;

		/// <summary>
		/// Gets or sets the Full Scale tolerance set.
		/// </summary>
		[DataMember]
		public virtual T FS
		{
			get { return this.fs; }
			set { if (object.Equals(this.fs, value)) return; this.fs = value; this.OnPropertyChanged("FS"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private T fs;

		/// <summary>
		/// Gets or sets the Medium tolerance set.
		/// </summary>
		[DataMember]
		public virtual T M
		{
			get { return this.m; }
			set { if (object.Equals(this.m, value)) return; this.m = value; this.OnPropertyChanged("M"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private T m;

		/// <summary>
		/// Initializes a new instance of the <see cref="InstrumentToleranceSet{T}"/> class.
		/// </summary>
		protected InstrumentToleranceSet()
		{
		}

		/// <summary>
		/// Returns the TER of this tolerance set.
		/// </summary>
		public decimal? ComputeTER()
		{
			// The instance helpers all delegate to the static versions so both paths share one
			// rule set.
			return ComputeTER(this);
		}

		/// <summary>
		/// Returns the TUR of this tolerance set.
		/// </summary>
		public decimal? ComputeTUR()
		{
			return ComputeTUR(this);
		}

		/// <summary>
		/// Returns the Q of this tolerance set.
		/// </summary>
		public decimal? ComputeQ()
		{
			return ComputeQ(this);
		}

		/// <summary>
		/// Computes specified <paramref name="expression">tolerance</paramref> starting from this tolerance set.
		/// </summary>
		public T ComputeTolerance(Func<InstrumentToleranceSet<T>, T> expression)
		{
			return ComputeTolerance(this, expression);
		}

		/// <summary>
		/// Returns the TER given <paramref name="o">tolerance set</paramref> values.
		/// </summary>
		public static decimal? ComputeTER(InstrumentToleranceSet<T> o)
		{
			if (o == null)
				throw new ArgumentNullException("ToleranceSet");

			// Any explicit value in DU, FS or M, tried in this order, counts as present.
			decimal? value =
				o.DU?.MPE ??
				o.DU?.Et ??
				o.DU?.Ut ??
				o.FS?.MPE ??
				o.FS?.Et ??
				o.FS?.Ut ??
				o.M?.MPE ??
				o.M?.Et ??
				o.M?.Ut;

			// A default ratio is produced only when no tolerance value is set anywhere; otherwise
			// null is returned and later divisions by it yield null. Example: TER unset gives 6.0;
			// TER 1.5 is raised to 2.0.
			if (value == null)
				return System.Math.Max(o.TER ?? DefaultTER, MinimumTER);

			return null;
		}

		/// <summary>
		/// Returns the TUR given <paramref name="o">tolerance set</paramref> values.
		/// </summary>
		public static decimal? ComputeTUR(InstrumentToleranceSet<T> o)
		{
			if (o == null)
				throw new ArgumentNullException("ToleranceSet");

			// MPE is ignored here, so a set with only MPE values still produces a default TUR.
			decimal? value =
				o.DU?.Et ??
				o.DU?.Ut ??
				o.FS?.Et ??
				o.FS?.Ut ??
				o.M?.Et ??
				o.M?.Ut;

			if (value == null)
				return System.Math.Max(o.TUR ?? DefaultTUR, MinimumTUR);

			return null;
		}

		/// <summary>
		/// Returns the Q given <paramref name="o">tolerance set</paramref> values.
		/// </summary>
		public static decimal? ComputeQ(InstrumentToleranceSet<T> o)
		{
			if (o == null)
				throw new ArgumentNullException("ToleranceSet");

			// Q never goes below zero; an unset Q means a factor of 1.0.
			return System.Math.Max(o.Q ?? DefaultQ, MinimumQ);
		}

		/// <summary>
		/// Computes specified <paramref name="expression">tolerance</paramref> starting from tolerance <paramref name="o">set</paramref>.
		/// </summary>
		public static T ComputeTolerance(InstrumentToleranceSet<T> o, Func<InstrumentToleranceSet<T>, T> expression)
		{
			if (o == null)
				throw new ArgumentNullException("ToleranceSet");

			if (expression == null)
				throw new ArgumentNullException("expression");

			// A null selection yields an empty tolerance rather than throwing.
			T t = expression(o);
			if (t == null)
				return new T();

			decimal? q = o.ComputeQ();
			decimal? ter = o.ComputeTER();
			decimal? tur = o.ComputeTUR();

			decimal? TI = t.TI;
			// MPE falls back to TI divided by TER; with TI 12 and TER 6, MPE is 2.
			decimal? MPE = t.MPE ?? t.TI / ter;

			// With MPE 2 and TUR 4, missing Et becomes 1.5 and missing Ut 0.5, so Et plus Ut
			// equals MPE.
			decimal? Et = t.Et ?? MPE - (MPE / tur);
			decimal? Ut = t.Ut ?? MPE / tur;

			// These cover a given Et or Ut when the other could not be derived, keeping Et plus Ut
			// equal to MPE.
			if (MPE != null && Et == null && Ut != null) { Et = MPE - Ut; }
			if (MPE != null && Et != null && Ut == null) { Ut = MPE - Et; }

			// Scaling by Q happens after derivation so all three values keep their ratios.
			MPE *= q;
			Et *= q;
			Ut *= q;

			// The clamps run in this order so that Et never exceeds MPE and then Et plus Ut never
			// exceeds MPE.
			if (Et > MPE)
				Et = MPE;

			if (Ut > MPE)
				Ut = MPE - Et;

			if (Et + Ut > MPE)
				Ut = MPE - Et;

			T tol = new T
			{
				TI = TI,
				MPE = MPE,
				Et = Et,
				Ut = Ut
			};

			return tol;
		}
	}
}
