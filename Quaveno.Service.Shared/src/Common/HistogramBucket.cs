using System;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Represent a smallest element in a histogram.
	/// </summary>
	public class HistogramBucket : DataValidatingModel
	{
		public double Count { get; }
		public double Total { get; }
		public double Percent { get; }

		/// <summary>
		/// Minimal value of the range.
		/// </summary>
		public double LowerBound { get; }

		/// <summary>
		/// Maximal value of the range.
		/// </summary>
		public double UpperBound { get; }

		/// <summary>
		/// An average of both boundaries.
		/// </summary>
		public double Value { get; }

		/// <summary>
		/// Short string representation of the average value.
		/// </summary>
		public string SmallLabel { get; }
		
		/// <summary>
		/// Full string representation of the range, containing both boundaries.
		/// </summary>
		public string LargeLabel { get; }

		/// <summary>
		/// Percent is a fraction, not times 100. For example, a count of 5 in a total of 20 gives
		/// 0.25. A total of zero or less gives 0.
		/// </summary>
		public HistogramBucket(double count, double total, double lowerBound, double upperBound)
		{
			// Infinite bounds mark open-ended edge buckets and get "< Min" or "> Max" labels.
			// Finite values get two decimals.
			Func<double, string> valueToString = value =>
			{
				if (double.IsNegativeInfinity(value))
					return "< Min";
				if (double.IsPositiveInfinity(value))
					return "> Max";
				if (double.IsNaN(value))
					return value.ToString();

				return $"{value:F2}";
			};

			Count = count;
			Total = total;
			Percent = total > 0
				? count / total
				: 0;
			
			LowerBound = lowerBound;
			UpperBound = upperBound;

			// With an infinite bound the midpoint is infinite too, so the small label becomes "<
			// Min" or "> Max".
			Value = (upperBound + lowerBound) / 2;
			SmallLabel = valueToString((upperBound + lowerBound) / 2);
			// For example, bounds of 1 and 2 give "1.00 ~ 2.00" in an invariant-style culture.
			LargeLabel = $"{valueToString(lowerBound)} ~ {valueToString(upperBound)}";
		}
	}
}
