/*
 * Defines vibration data containers for serialization: plain x/y/z triples, and orientation
 * triples named Axial, Horizontal and Vertical that keep x/y/z aliases. Series variants hold one
 * array per axis and start every axis on a shared empty array. They also expose flags telling
 * whether any axis holds samples, and the float variants ignore NaN samples. VibrationFFT adds a
 * frequency array that stays outside the data contract.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{

	public interface IVibrationData<T>
	{
		T XAxis { get; set; }

		T YAxis { get; set; }

		T ZAxis { get; set; }

		string Unit { get; set; }
	}


	[DataContract]
	public class VibrationData<T> : IVibrationData<T>
	{
		[DataMember(Name = "x")]
		public T XAxis { get; set; }

		[DataMember(Name = "y")]
		public T YAxis { get; set; }

		[DataMember(Name = "z")]
		public T ZAxis { get; set; }

		[DataMember]
		public string Unit { get; set; }
	}

	[DataContract]
	public class VibrationOrientationSeriesData : VibrationOrientationSeriesData<float>
	{
		/// <summary>
		/// Only non-NaN samples count: [NaN, NaN] gives false, [NaN, 0.5] gives true, and a null
		/// array gives false.
		/// </summary>
		public override bool HasHorizontalData => Horizontal?.Where(n => !float.IsNaN(n)).Any() == true;

		public override bool HasAxialData => Axial?.Where(n => !float.IsNaN(n)).Any() == true;

		public override bool HasVerticalData => Vertical?.Where(n => !float.IsNaN(n)).Any() == true;
	}

	[DataContract]
	public class VibrationOrientationSeriesData<T> : VibrationOrientationData<T[]>
	{
		public VibrationOrientationSeriesData()
		{
			// Axes start on the shared empty array rather than null, so the Has flags return false
			// and callers can enumerate without null checks.
			Axial = EmptyAxis;
			Horizontal = EmptyAxis;
			Vertical = EmptyAxis;
		}

		/// <summary>
		/// One zero-length array serves every instance of the closed type; it has no elements, so
		/// no instance can change what another sees.
		/// </summary>
		protected static readonly T[] EmptyAxis = new T[0];

		/// <summary>
		/// The base check counts any element, NaN included; the float subclass overrides these
		/// checks to skip NaN.
		/// </summary>
		public virtual bool HasHorizontalData => Horizontal?.Any() == true;

		public virtual bool HasAxialData => Axial?.Any() == true;

		public virtual bool HasVerticalData => Vertical?.Any() == true;

		public virtual bool HasData => (HasHorizontalData || HasAxialData) || HasVerticalData;
	}


	[DataContract]
	public class VibrationSeriesData : VibrationData<float[]>
	{
		public VibrationSeriesData()
		{
			XAxis = EmptyAxis;
			YAxis = EmptyAxis;
			ZAxis = EmptyAxis;
		}

		protected static readonly float[] EmptyAxis = new float[0];

		/// <summary>
		/// As in the oriented float series, an axis holding only NaN reports no data.
		/// </summary>
		public virtual bool HasXAxisData => XAxis?.Where(n => !float.IsNaN(n)).Any() == true;

		public virtual bool HasYAxisData => YAxis?.Where(n => !float.IsNaN(n)).Any() == true;

		public virtual bool HasZAxisData => ZAxis?.Where(n => !float.IsNaN(n)).Any() == true;

		public virtual bool HasData => (HasXAxisData || HasYAxisData) || HasZAxisData;
	}

	[DataContract]
	public class VibrationOrientationNullableIntegerData :
		VibrationOrientationData<int?>
	{
	}

	[DataContract]
	public class VibrationOrientationData<T> : IVibrationOrientationData<T>
	{

		[DataMember(Name = "A")]
		[Display(Name = nameof(GalraTec.Strings.Axial), ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]
		public T Axial { get; set; }

		[DataMember(Name = "H")]
		[Display(Name = nameof(GalraTec.Strings.Horizontal), ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]
		public T Horizontal { get; set; }

		[DataMember(Name = "V")]
		[Display(Name = nameof(GalraTec.Strings.Vertical), ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]
		public T Vertical { get; set; }

		[DataMember]
		public string Unit { get; set; }


		/// <summary>
		/// Alias: x reads and writes Horizontal, y maps to Vertical and z to Axial, so the letters
		/// do not follow A/H/V order.
		/// </summary>
		[DataMember(Name = "x")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("As of 15 JUNE 2020 use Horizontal instead")]
		public T XAxis
		{
			get => Horizontal;
			// A null incoming value is ignored and Horizontal keeps its current value, so x
			// arriving as null cannot wipe data read from H; for a non-nullable value type T the
			// check always passes.
			set => Horizontal = value != null ? value : Horizontal;
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("As of 15 JUNE 2020 remove when XAxis, YAxis and ZAxis are removed")]
		public bool ShouldSerializeXAxis() => false;

		[DataMember(Name = "y")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("As of 15 JUNE 2020 use Vertical instead")]
		public T YAxis
		{
			get => Vertical;
			set => Vertical = value != null ? value : Vertical;
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("As of 15 JUNE 2020 remove when XAxis, YAxis and ZAxis are removed")]
		public bool ShouldSerializeYAxis() => false;


		[DataMember(Name = "z")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("As of 15 JUNE 2020 use Axial instead")]
		public T ZAxis
		{
			get => Axial;
			set => Axial = value != null ? value : Axial;
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("As of 15 JUNE 2020 remove when XAxis, YAxis and ZAxis are removed")]
		public bool ShouldSerializeZAxis() => false;
	}


	[DataContract]
	public class VibrationFFT : VibrationOrientationSeriesData<float>, IVibrationFFT, IVibrationOrientationData<float[]>
	{
		[IgnoreDataMember]
		public float[] Frequencies { get; set; } = VibrationOrientationSeriesData<float>.EmptyAxis;
	}
}
