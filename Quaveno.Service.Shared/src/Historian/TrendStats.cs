using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using MathNet.Numerics.Statistics;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Historian
{
	
	/// <summary>
	/// Holds descriptive statistics for a given trend
	/// </summary>
	[DataContract]
	public class TrendStats
	{
		[DataMember]
		public double Skewness { get; set; }

		[DataMember]
		public double StandardDeviation { get; set; }

		[DataMember]
		public double Variance { get; set; }

		[DataMember]
		public double Average { get; set; }

		[DataMember]
		public double Maximum { get; set; }
		
		[DataMember]
		public double Minimum { get; set; }

		/// <summary>
		/// Count is long because RunningStatistics counts samples as a long, so it is copied
		/// without narrowing.
		/// </summary>
		[DataMember]
		public long Count { get; set; }
		
		[DataMember]
		public double Kurtosis { get; set; }

		/// <summary>
		/// RunningStatistics accumulates in a single pass, so the sequence is enumerated exactly
		/// once; an empty sequence gives Count 0 and NaN for the moments rather than throwing.
		/// </summary>
		public static TrendStats FromValues(IEnumerable<double> values) => new RunningStatistics(values);

		/// <summary>
		/// Only the Y values feed the statistics; the timestamps are dropped, so order and spacing
		/// of points have no effect on the result.
		/// </summary>
		public static TrendStats FromValues(IEnumerable<Xy<DateTime, double>> trend) => FromValues(trend.Select(p => p.Y));

		public static TrendStats FromValues(IEnumerable<ModelDataPointDouble> values) => FromValues(values.Select(p => p.Value));

		/// <summary>
		/// Every other conversion funnels into this one, so all inputs share the same
		/// RunningStatistics path; a null array throws when RunningStatistics enumerates it.
		/// </summary>
		public static implicit operator TrendStats(double[] trend) => new RunningStatistics(trend);

		/// <summary>
		/// Each float is widened to double before the statistics run, so results carry double
		/// precision even though the source does not.
		/// </summary>
		public static implicit operator TrendStats(float[] trend) => trend.Select(p => (double)p).ToArray();

		public static implicit operator TrendStats(Xy<DateTime, double>[] trend) => trend.Select(p => p.Y).ToArray();

		public static implicit operator TrendStats(Xy<DateTime, float>[] trend) => trend.Select(p => (double)p.Y).ToArray();

		/// <summary>
		/// Each point contributes only its Value, and the sequence is materialised to an array so
		/// the double[] conversion can be reused.
		/// </summary>
		public static implicit operator TrendStats(IDataPoint[] trend) => trend.Select(p => p.Value).ToArray();

		/// <summary>
		/// The mapping renames Mean to Average; a new statistic added here also needs its own
		/// DataMember property or it is not serialized.
		/// </summary>
		public static implicit operator TrendStats(RunningStatistics stats) => new TrendStats
		{
			Maximum = stats.Maximum,
			Minimum = stats.Minimum,
			Average = stats.Mean,
			Skewness = stats.Skewness,
			Variance = stats.Variance,
			StandardDeviation = stats.StandardDeviation,
			Kurtosis = stats.Kurtosis,
			Count = stats.Count
		};
	}
	
	/// <summary>
	/// CompositeTrend result DTO
	/// </summary>
	[DataContract]
	public class CompositeTrendResult
	{
		/// <summary>
		/// Order values fix the member sequence on the wire, so reordering or renumbering changes
		/// the contract for existing clients.
		/// </summary>
		[DataMember(Order = 1)]
		public IList<ItemData<DateTime, double>> TagInfos { get; set; }

		[DataMember(Order = 2)]
		public IList<ItemData<DateTime, double>> TagExpressions { get; set; }
	}

	/// <summary>
	/// CompositeTrend query
	/// </summary>
	[DataContract]
	public class CompositeTrendQuery
	{
		[DataMember(Order = 1)]
		public DateTime Start { get; set; }

		[DataMember(Order = 2)]
		public DateTime End { get; set; }

		[DataMember(Order = 3)]
		public long InterpolationResolution { get; set; }

		[DataMember(Order = 4)]
		public InterpolationResolutionType InterpolationResolutionType { get; set; }

		/// <summary>
		/// Each entry carries its own Start, End and resolution, which may differ from the ones on
		/// this query.
		/// </summary>
		[DataMember(Order = 5)]
		public TrendValuesParameters[] TagInfos { get; set; }

		[DataMember(Order = 6)]
		public ExpressionQuery[] TagExpressions { get; set; }
	}

	/// <summary>
	/// Defines the parameter of Trend values request for a tag or trend (based on <see cref="Shared.DB.Tag"/>)
	/// </summary>
	[DataContract]
	public class TrendValuesParameters
	{
		[DataMember(Order = 1)]
		public int ID { get; set; }

		[DataMember(Order = 2)]
		public int TagID { get; set; }

		[DataMember(Order = 3)]
		public DateTime Start { get; set; }

		[DataMember(Order = 4)]
		public DateTime End { get; set; }

		[DataMember(Order = 5)]
		public int TimeShift { get; set; }

		[DataMember(Order = 6)]
		public InterpolationMethod InterpolationMethod { get; set; }

		[DataMember(Order = 7)]
		public long InterpolationResolution { get; set; }

		[DataMember(Order = 8)]
		public InterpolationResolutionType InterpolationResolutionType { get; set; }

		[DataMember(Order = 9)]
		public AggregateFunction AggregateFunction { get; set; }

		/// <summary>
		/// Nullable so that leaving it unset is distinguishable from a step of zero.
		/// </summary>
		[DataMember(Order = 10)]
		public int? TrackingReferenceStep { get; set; }

		[DataMember(Order = 11)]
		public bool OnlyExisting { get; set; }
	}

	/// <summary>
	/// Defines the parameters of an evaluation request for a tag expression
	/// </summary>
	[DataContract]
	public class ExpressionQuery
	{
		[DataMember(Order = 1)]
		public int ID { get; set; }

		/// <summary>
		/// tag expression to evaluate (expression contains the defined variables which are listed in the <see cref="Parameters"/> as alias (use this alias instead of the varaible name in your expression)
		/// e.g. "(A+B)/63.7654905076022" will evaluate the expression 
		/// </summary>
		[DataMember(Order = 2)]
		public string Expression { get; set; }

		[DataMember(Order = 3)]
		public DateTime Start { get; set; }

		[DataMember(Order = 4)]
		public DateTime End { get; set; }

		[DataMember(Order = 5)]
		public int TimeShift { get; set; }

		[DataMember(Order = 6)]
		public InterpolationMethod InterpolationMethod { get; set; }

		[DataMember(Order = 7)]
		public long InterpolationResolution { get; set; }

		[DataMember(Order = 8)]
		public InterpolationResolutionType InterpolationResolutionType { get; set; }

		[DataMember(Order = 9)]
		public AggregateFunction AggregateFunction { get; set; }

		/// <summary>
		/// query parameters
		/// </summary>
		[DataMember(Order = 10)]
		public ExpressionQueryParameter[] Parameters { get; set; }
	}

	/// <summary>
	/// Defines a parameter for an evaluation request of type <see cref="ExpressionQuery"/>.
	/// Every parameter has to be defined in the <see cref="ExpressionQuery.Expression"/> with the value of the <see cref="Alias"/>
	/// </summary>
	[DataContract]
	public class ExpressionQueryParameter
	{
		/// <summary>
		/// ID of the tag, where the time series should be load from
		/// </summary>
		[DataMember(Order = 1)]
		public int TagID { get; set; }

		/// <summary>
		/// Name of the variable in the <see cref="ExpressionQuery.Expression"/>
		/// </summary>
		[DataMember(Order = 2)]
		public string Alias { get; set; }

		/// <summary>
		/// Gets or sets the default value for optional expression parameters. If this property is null,
		/// no default value will be set up.
		/// </summary>
		[DataMember(Order = 3)]
		public double? DefaultValue { get; set; }

		/// <summary>
		/// Shift of the time range before loading the queried period for this tag (or tag expression).
		/// Used to prefetch values if the interpolation of the required data needs any data before the actually required time range
		/// </summary>
		[DataMember(Order = 4)]
		public int TimeShift { get; set; }

		/// <summary>
		/// type of the interpolation to apply for the requested time range.
		/// </summary>
		[DataMember(Order = 5)]
		public InterpolationMethod InterpolationMethod { get; set; }

		/// <summary>
		/// Aggregation function to apply, before the queried time series is used in the expression query
		/// </summary>
		[DataMember(Order = 6)]
		public AggregateFunction AggregateFunction { get; set; }
	}

	/// <summary>
	/// Specifies the parameter for a request to generate randomized trend values
	/// </summary>
	[DataContract]
	public class RandomizedTrendValuesParameters
	{
		/// <summary>
		/// start of required time period
		/// </summary>
		[DataMember]
		public DateTime Start { get; set; }

		/// <summary>
		/// end of the required time period
		/// </summary>
		[DataMember]
		public DateTime End { get; set; }

		/// <summary>
		/// type of the interpolation (currently only PeriodicInterpolationTypes are supported)
		/// </summary>
		[DataMember]
		public PeriodicInterpolationType InterpolationType { get; set; }
	}

    /// <summary>
    /// Represents a value with an attached DateTime stamp
    /// </summary>
    [DataContract]
    public class ValueStringDTO : IEntity, IEntity<int>
    {
        /// <summary>
        /// ID
        /// </summary>
		[DataMember]
        public int ID { get; set; }

		/// <summary>
		/// Timestamp of the measured value
		/// </summary>
		[DataMember]
		public DateTime Timestamp { get; set; }

		/// <summary>
		/// Value of the measured value as string
		/// </summary>
		[DataMember]
		public string ValueString { get; set; }

	}
}
