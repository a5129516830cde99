using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Connector.Spectral;
using Quaveno.Service.Shared.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	/// <summary>
	/// Band definition with change notification on its own fields. The templates are properties
	/// that build a new instance on each access, so callers may change them freely.
	/// </summary>
	public class FrequencyBandDefinition : FrequencyBandDefinitionUpdateDTO, Common.IEntity<int>, Common.IEntity
	{
		/// <summary>
		/// Used by every template. Alerts are raised at twice the statistical reference and alarms
		/// at three times it.
		/// </summary>
		public const int DefaultAlertFactor = 2;
		public const int DefaultAlarmFactor = 3;
		/// <summary>
		/// Because the editor does not deal well with empty numeric fiedls, we use a
		/// -1 as placehold for the empty field. (That actually works quite well)
		/// </summary>
		public const float UnspecifiedFrequencyIndicator = -1f;

		/// <summary>
		/// Hidden from the debugger so only the public property shows up.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int sensorId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime editedTimestamp;

		#region Template Definitions
		/// <summary>
		/// Gets the FTF template.
		/// </summary>
		/// <value>
		/// The FTF template.
		/// </value>
		public static FrequencyBandDefinition FTFTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "FTF", "Bearing cage failure frequency", 0.35f, 0.4f,
				SpectralType.FFTRawEnv, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.MaxPeak,
				FrequencyUnitType.Order, false, false);

		/// <summary>
		/// Gets the BSF template.
		/// </summary>
		/// <value>
		/// The BSF template.
		/// </value>
		public static FrequencyBandDefinition BSFTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "BSF", "Ball bearing failure frequency", 1.95f, 2f,
				SpectralType.FFTRawEnv, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.MaxPeak,
				FrequencyUnitType.Order, false, false);

		/// <summary>
		/// Gets the BPFO template.
		/// </summary>
		/// <value>
		/// The BPFO template.
		/// </value>
		public static FrequencyBandDefinition BPFOTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "BPFO", "Bearing outer ring failure frequency", 3.04f, 3.06f,
				SpectralType.FFTRawEnv, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.MaxPeak,
				FrequencyUnitType.Order, false, false);

		/// <summary>
		/// Gets the BPFI template.
		/// </summary>
		/// <value>
		/// The BPFI template.
		/// </value>
		public static FrequencyBandDefinition BPFITemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "BPFI", "Bearing inner ring failure frequency", 4.9f, 5f,
				SpectralType.FFTRawEnv, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.MaxPeak,
				FrequencyUnitType.Order, false, false);
		#endregion Template Definitions
		#region Properties
		/// <summary>
		/// Gets or sets the sensor identifier.
		/// </summary>
		/// <value>
		/// The sensor identifier.
		/// </value>
		[DataMember]
		public int SensorID
		{
			// Setting the current value again raises no PropertyChanged.
			get => sensorId;
			set
			{
				// The equality guard keeps repeated assignments from raising change notifications.
				if (sensorId == value) return;
				sensorId = value;
				OnPropertyChanged(nameof(SensorID));
			}
		}

		/// <summary>
		/// Gets or sets the edited timestamp.
		/// </summary>
		/// <value>
		/// The edited timestamp.
		/// </value>
		[DataMember]
		[Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
		public DateTime EditedTimestamp
		{
			// Setting an equal DateTime raises no notification; DateTime.Equals compares ticks
			// only, not Kind.
			get => editedTimestamp;
			set
			{
				// Equality is tick-based, so a value that differs only in DateTimeKind counts as
				// unchanged.
				if (DateTime.Equals(editedTimestamp, value)) return;
				editedTimestamp = value;
				OnPropertyChanged(nameof(EditedTimestamp));
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is order.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is order; otherwise, <c>false</c>.
		/// </value>
		public bool IsOrder => Unit == FrequencyUnitType.Order;

		/// <summary>
		/// Gets a value indicating whether this instance is hertz.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is hertz; otherwise, <c>false</c>.
		/// </value>
		public bool IsHertz => Unit == FrequencyUnitType.Hertz;

		/// <summary>
		/// Gets a value indicating whether this instance can be processed.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance can be processed; otherwise, <c>false</c>.
		/// </value>
		public bool CanBeProcessed
		{
			// Needs the band enabled, at least one limit enabled, and at least one axis that is
			// both calculated and has a tag ID.
			get
			{
				// The nested ifs have no else, so any failed condition falls through to false.
				if (IsEnabled)
					if (IsAlertEnabled || IsAlarmEnabled)
						return (CanHorizonatalAxisBeProcessed || CanVerticalAxisBeProcessed || CanAxialAxisBeProcessed);
				// Reached when the band is disabled or both limits are off.
				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance can be processed.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance can be processed; otherwise, <c>false</c>.
		/// </value>
		public bool ShouldBeProcessed
		{
			// Like CanBeProcessed, but it only asks whether an axis is flagged for calculation,
			// whether or not its tag exists yet.
			get
			{
				if (IsEnabled)
					if (IsAlertEnabled || IsAlarmEnabled)
						return (CalculateHorizontalAxis || CalculateVerticalAxis || CalculateAxialAxis);
				// Reached when the band is disabled or both limits are off.
				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance has tags without a valid ID which are tobe calculated..
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance has uncreated tags; otherwise, <c>false</c>.
		/// </value>
		public bool HasUncreatedTag
			=>
			(HorizontalAxisTagID.IsTransient() || VerticalAxisTagID.IsTransient()) ||
			AxialAxisTagID.IsTransient();

		/// <summary>
		/// Gets a value indicating whether this instance can horizonatal axis be processed.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance can horizonatal axis be processed; otherwise, <c>false</c>.
		/// </value>
		public bool CanHorizonatalAxisBeProcessed => CalculateHorizontalAxis && HorizontalAxisTagID != null;
		/// <summary>
		/// Gets a value indicating whether this instance has uncreated tags; otherwise, <c>false</c>.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance has uncreated tags; otherwise, <c>false</c>.
		/// </value>
		public bool HorizontalAxisCanBeCreated => CalculateHorizontalAxis && HorizontalAxisTagID == null;

		/// <summary>
		/// Gets a value indicating whether this instance can vertical axis be processed.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance can vertical axis be processed; otherwise, <c>false</c>.
		/// </value>
		public bool CanVerticalAxisBeProcessed => CalculateVerticalAxis && VerticalAxisTagID != null;

		/// <summary>
		/// Gets a value indicating whether this instance has uncreated tags; otherwise, <c>false</c>.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance has uncreated tags; otherwise, <c>false</c>.
		/// </value>
		public bool VerticalAxisCanBeCreated => CalculateVerticalAxis && VerticalAxisTagID == null;

		/// <summary>
		/// Gets a value indicating whether this instance can axial axis be processed.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance can axial axis be processed; otherwise, <c>false</c>.
		/// </value>
		public bool CanAxialAxisBeProcessed => CalculateAxialAxis && AxialAxisTagID != null;

		/// <summary>
		/// Gets a value indicating whether this instance has uncreated tags; otherwise, <c>false</c>.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance has uncreated tags; otherwise, <c>false</c>.
		/// </value>
		public bool AxialAxisCanBeCreated => CalculateAxialAxis && AxialAxisTagID == null;
		#endregion Properties
		#region Private static
		/// <summary>
		/// Shared factory for all templates. Every template is enabled, has both limits on, always
		/// calculates the axial axis, and uses the default factors. The timestamp argument is not
		/// stored.
		/// </summary>
		private static FrequencyBandDefinition CreateObrigatoryDefinition(DateTime timestamp, string name, string description,
			float start, float end,
			SpectralType source,
			BandLimitType limitType = BandLimitType.Statistic,
			BandLimitIsoType iso = BandLimitIsoType.G1R,
			SpectralAggregationType aggregation = SpectralAggregationType.Overall,
			FrequencyUnitType unit = FrequencyUnitType.Hertz,
			bool calculateXAxis = false,
			bool calculateYAxis = false
			)
		{
			// The timestamp parameter is not assigned, so EditedTimestamp stays default(DateTime)
			// on every template.
			return new FrequencyBandDefinition()
			{
				Name = name,
				Description = description,
				IsEnabled = true,
				Unit = unit,
				Start = start,
				End = end,
				Source = source,
				AlertFactor = DefaultAlertFactor,
				AlarmFactor = DefaultAlarmFactor,
				Aggregation = aggregation,
				LimitType = limitType,
				IsoType = iso,
				IsAlarmEnabled = true,
				IsAlertEnabled = true,
				CalculateHorizontalAxis = calculateXAxis,
				CalculateVerticalAxis = calculateYAxis,
				CalculateAxialAxis = true,
			};
		}
		#endregion Private static

		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		/// <returns>
		/// A new instance that is a copy of this instance.
		/// </returns>
		public FrequencyBandDefinition Clone() => (FrequencyBandDefinition)MemberwiseClone();

		#region Public static

		/// <summary>
		/// <para>Gets the obligatory definitions of the frequency bands.</para>
		/// </summary>
		/// <returns></returns>
		public static FrequencyBandDefinition[] GetObligatoryDefinitions() => new FrequencyBandDefinition[]
			{
				OverallVelocityBandTemplate,
				OverallAccelerationBandTemplate,
				OverallEnvelopeBandTemplate,
				CrestFactorBandTemplate,
				NaturalBearingFailure1BandTemplate,
				NaturalBearingFailure2BandTemplate,
				LubrificationConditionBandTemplate,
				ShaftSpeedx01NTemplate,
				ShaftSpeedx02NTemplate,
				ShaftSpeedx03NTemplate,
				ShaftSpeedx04NTemplate,
				ShaftSpeedx05NTemplate,
				ShaftSpeedx06NTemplate,
				ShaftSpeedx07NTemplate,
				ShaftSpeedx08NTemplate,
				ShaftSpeedx09_20NTemplate,
				ShaftSpeedx21_40NTemplate,
				FTFTemplate,
				BSFTemplate,
				BPFOTemplate,
				BPFITemplate
			};
		/// <summary>
		/// <para>Gets the obligatory bands defintions. Those that should neve be deleted.</para>
		/// </summary>
		/// <returns></returns>
		public static FrequencyBandDefinition[] GetObligatoryBandsDefinitions() => new FrequencyBandDefinition[]
			{
				OverallVelocityBandTemplate,
				OverallAccelerationBandTemplate,
				OverallEnvelopeBandTemplate,
				CrestFactorBandTemplate
			};

		/// <summary>
		/// Gets the overall velocity band template.
		/// </summary>
		/// <value>
		/// The overall velocity band template.
		/// </value>
		public static FrequencyBandDefinition OverallVelocityBandTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 01, 16), OverallVelocityBandName, "Spectrum Overall Velocity", 10f, 1000f,
				SpectralType.FFTRawVel, BandLimitType.ISO_10816_3, BandLimitIsoType.G1R, SpectralAggregationType.Overall,
				FrequencyUnitType.Hertz, true, true);

		/// <summary>
		/// Gets the overall acceleration band template.
		/// </summary>
		/// <value>
		/// The overall acceleration band template.
		/// </value>
		public static FrequencyBandDefinition OverallAccelerationBandTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 01, 16), OverallAccelerationBandName, "Spectrum Overall Acceleration", 10f,
				float.NaN, SpectralType.FFTRawAcc, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.Overall,
				FrequencyUnitType.Hertz, true, true);

		/// <summary>
		/// Gets the overall envelope band template.
		/// </summary>
		/// <value>
		/// The overall envelope band template.
		/// </value>
		public static FrequencyBandDefinition OverallEnvelopeBandTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 01, 16), OverallEnvelopeBandName, "Spectrum Overall Envelope", 0f, float.NaN,
				SpectralType.FFTRawEnv, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.Overall,
				FrequencyUnitType.Hertz, true, true);

		/// <summary>
		/// Gets the crest factor band template.
		/// </summary>
		/// <value>
		/// The crest factor band template.
		/// </value>
		public static FrequencyBandDefinition CrestFactorBandTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 01, 16), CrestFactorBandName, "Crest Factor", float.NaN, float.NaN,
				SpectralType.WaveForm, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.CrestFactor,
				FrequencyUnitType.Hertz, true, true);

		/// <summary>
		/// Gets the natural bearing failure 1 band template.
		/// </summary>
		/// <value>
		/// The natural bearing failure 1 band template.
		/// </value>
		public static FrequencyBandDefinition NaturalBearingFailure1BandTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 01, 16), NaturalBearingFailure1BandName,
				"Natural Bearing Failure I", 800f, float.NaN,
				SpectralType.FFTRawAcc, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.Overall,
				FrequencyUnitType.Hertz);

		/// <summary>
		/// Gets the natural bearing failure 2 band template.
		/// </summary>
		/// <value>
		/// The natural bearing failure 2 band template.
		/// </value>
		public static FrequencyBandDefinition NaturalBearingFailure2BandTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 01, 16), NaturalBearingFailure2BandName,
				"Natural Bearing Failure II", 2500f, 5000f,
				SpectralType.FFTRawAcc, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.Overall,
				FrequencyUnitType.Hertz);

		/// <summary>
		/// Gets the lubrification condition band template.
		/// </summary>
		/// <value>
		/// The lubrification condition band template.
		/// </value>
		public static FrequencyBandDefinition LubrificationConditionBandTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 01, 16), LubrificationConditionBandName,
				"Lubrification Condition", 5000f, 10000f,
				SpectralType.FFTRawAcc, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.Overall,
				FrequencyUnitType.Hertz);

		/// <summary>
		/// Gets the shaft speedx 01N template.
		/// </summary>
		/// <value>
		/// The shaft speedx 01N template.
		/// </value>
		public static FrequencyBandDefinition ShaftSpeedx01NTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "1N", "1 x shaft speed", 0.8f, 1.2f,
				SpectralType.FFTRawVel, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.Overall,
				FrequencyUnitType.Order, true, true);

		/// <summary>
		/// Gets the shaft speedx 02N template.
		/// </summary>
		/// <value>
		/// The shaft speedx 02N template.
		/// </value>
		public static FrequencyBandDefinition ShaftSpeedx02NTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "2N", "2 x shaft speed", 1.8f, 2.2f,
				SpectralType.FFTRawVel, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.Overall,
				FrequencyUnitType.Order, true, true);

		/// <summary>
		/// Gets the shaft speedx 03N template.
		/// </summary>
		/// <value>
		/// The shaft speedx 03N template.
		/// </value>
		public static FrequencyBandDefinition ShaftSpeedx03NTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "3N", "3 x shaft speed", 2.8f, 3.2f,
				SpectralType.FFTRawVel, BandLimitType.Statistic,
				BandLimitIsoType.G1R, SpectralAggregationType.Overall, FrequencyUnitType.Order, true, true);

		/// <summary>
		/// Gets the shaft speedx 04N template.
		/// </summary>
		/// <value>
		/// The shaft speedx 04N template.
		/// </value>
		public static FrequencyBandDefinition ShaftSpeedx04NTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "4N", "4 x shaft speed", 3.8f, 4.2f,
				SpectralType.FFTRawVel, BandLimitType.Statistic,
				BandLimitIsoType.G1R, SpectralAggregationType.Overall, FrequencyUnitType.Order, true, true);

		/// <summary>
		/// Gets the shaft speedx 05N template.
		/// </summary>
		/// <value>
		/// The shaft speedx 05N template.
		/// </value>
		public static FrequencyBandDefinition ShaftSpeedx05NTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "5N", "5 x shaft speed", 4.8f, 5.2f,
				SpectralType.FFTRawVel, BandLimitType.Statistic, BandLimitIsoType.G1R, SpectralAggregationType.Overall,
				FrequencyUnitType.Order, true, true);

		/// <summary>
		/// Gets the shaft speedx 06N template.
		/// </summary>
		/// <value>
		/// The shaft speedx 06N template.
		/// </value>
		public static FrequencyBandDefinition ShaftSpeedx06NTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "6N", "6 x shaft speed", 5.8f, 6.2f,
				SpectralType.FFTRawVel, BandLimitType.Statistic,
				BandLimitIsoType.G1R, SpectralAggregationType.Overall, FrequencyUnitType.Order, true,
				true);

		/// <summary>
		/// Gets the shaft speedx 07N template.
		/// </summary>
		/// <value>
		/// The shaft speedx 07N template.
		/// </value>
		public static FrequencyBandDefinition ShaftSpeedx07NTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "7N", "7 x shaft speed", 6.8f, 7.2f,
				SpectralType.FFTRawVel, BandLimitType.Statistic,
				BandLimitIsoType.G1R, SpectralAggregationType.Overall, FrequencyUnitType.Order, true, true);

		/// <summary>
		/// Gets the shaft speedx 08N template.
		/// </summary>
		/// <value>
		/// The shaft speedx 08N template.
		/// </value>
		public static FrequencyBandDefinition ShaftSpeedx08NTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "8N", "8 x shaft speed", 7.8f, 8.2f,
				SpectralType.FFTRawVel, BandLimitType.Statistic,
				BandLimitIsoType.G1R, SpectralAggregationType.Overall, FrequencyUnitType.Order, true, true);

		/// <summary>
		/// Gets the frequency band for shaft speed between 9 and 20 x N.
		/// </summary>
		/// <value>
		/// The shaft speed between 9 and 20 x N.
		/// </value>
		public static FrequencyBandDefinition ShaftSpeedx09_20NTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "9-20N", "9 to 20 x shaft speed", 8.8f, 20f,
				SpectralType.FFTRawVel, BandLimitType.Statistic,
				BandLimitIsoType.G1R, SpectralAggregationType.Overall, FrequencyUnitType.Order, true, true);

		/// <summary>
		/// Gets the frequency band for shaft speed between 21 and 40 x N.
		/// </summary>
		/// <value>
		/// The shaft speed between 21 and 40 x N.
		/// </value>
		public static FrequencyBandDefinition ShaftSpeedx21_40NTemplate
			=> CreateObrigatoryDefinition(new DateTime(2020, 08, 23), "21-40N", "21 to 40 x shaft speed", 21f, 40f,
				SpectralType.FFTRawVel, BandLimitType.Statistic,
				BandLimitIsoType.G1R, SpectralAggregationType.Overall, FrequencyUnitType.Order, true, true);

		/// <summary>
		/// These names identify the obligatory bands, and the templates pass them as Name. Renaming
		/// one changes which stored bands match.
		/// </summary>
		public const string OverallVelocityBandName = "Overall_Vel";
		public const string OverallAccelerationBandName = "Overall_Acc";
		public const string OverallEnvelopeBandName = "Overall_Env";
		public const string CrestFactorBandName = "CrestFactor";
		public const string NaturalBearingFailure1BandName = "NFBI";
		public const string NaturalBearingFailure2BandName = "NFBII";
		public const string LubrificationConditionBandName = "Lube";
		#endregion Public static
	}
}
