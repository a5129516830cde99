using Quaveno.Service.Shared.ConditionMonitoringSystem;
namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	/// <summary>
	/// Pair of alert and alarm thresholds. The static ISO limits build a new instance on each
	/// access, so setting TagID on one never changes another.
	/// </summary>
	public class BandLimit
	{
		#region Static ISO Limits

		/// <summary>
		/// Overall band definition used for measuring the ISO10816 G1 Medium Rotating equipment.
		/// </summary>
		public static BandLimit ISO_10816_3_G1R => new BandLimit(4.5, 7.1);

		/// <summary>
		/// Overall band definition used for measuring the ISO10816 G1 Medium Rotating equipment.
		/// </summary>
		public static BandLimit ISO_10816_3_G1F => new BandLimit(7.1, 11d);

		/// <summary>
		/// Overall band definition used for measuring the ISO10816 G2 Large Rotating equipment.
		/// </summary>
		public static BandLimit ISO_10816_3_G2R => new BandLimit(2.8, 4.5);

		/// <summary>
		/// Overall band definition used for measuring the ISO10816 G2 Large Rotating equipment.
		/// </summary>
		public static BandLimit ISO_10816_3_G2F => new BandLimit(4.5, 7.1);
		#endregion Static ISO Limits

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="BandLimit"/> class.
		/// </summary>
		/// <param name="alert">The alert.</param>
		/// <param name="alarm">The alarm.</param>
		public BandLimit(double alert, double alarm)
		{
			// Alert and Alarm are get-only, so the constructor is the only place they can be set.
			// Their order is not checked: alert above alarm is accepted.
			Alert = alert;
			Alarm = alarm;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BandLimit"/> class.
		/// </summary>
		/// <param name="tag">The tag identification.</param>
		/// <param name="alert">The alert.</param>
		/// <param name="alarm">The alarm.</param>
		public BandLimit(int tag, double alert, double alarm):this(alert, alarm)
		{
			// The chained constructor sets the limits first; TagID stays 0 when the two-argument
			// constructor is used.
			TagID = tag;
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the tag identifier.
		/// </summary>
		/// <value>The tag identifier.</value>
		public int TagID { get; set; }

		/// <summary>
		/// Gets the alarm limit.
		/// </summary>
		/// <value>
		/// The alarm.
		/// </value>
		public double Alarm { get; }

		/// <summary>
		/// Gets the alert limit.
		/// </summary>
		/// <value>
		/// The alert.
		/// </value>
		public double Alert { get; }
		#endregion

		#region Static
		/// <summary>
		/// Gets a predefined limit system.
		/// </summary>
		/// <param name="tag">The tag identifier.</param>
		/// <param name="type">The type of limit to retrieve.</param>
		/// <returns></returns>
		public static BandLimit GetLimit(int tag, BandLimitIsoType type)
		{
			// GetLimit(type) returns a new instance, so giving it a tag does not affect the shared
			// ISO definitions.
			var idl = GetLimit(type);
			idl.TagID = tag;
			return idl;
		}

		/// <summary>
		/// Gets a predefined limit system.
		/// </summary>
		/// <param name="type">The type of limit to retrieve.</param>
		/// <returns></returns>
		public static BandLimit GetLimit(BandLimitIsoType type)
		{
			// G1F and G2R share no values. G1R's alarm (7.1) equals G1F's alert, and G2R's alarm
			// (4.5) equals G2F's alert.
			switch (type)
			{
				case BandLimitIsoType.G1R:
					return ISO_10816_3_G1R;

				case BandLimitIsoType.G1F:
					return ISO_10816_3_G1F;

				case BandLimitIsoType.G2R:
					return ISO_10816_3_G2R;

				case BandLimitIsoType.G2F:
					return ISO_10816_3_G2F;

				// Any unlisted or out-of-range enum value falls back to G2F instead of throwing.
				default:
					return ISO_10816_3_G2F;
			}
		}
		#endregion Static

	}
}
