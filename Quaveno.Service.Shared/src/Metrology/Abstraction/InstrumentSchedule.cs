using Ralronix.Domain.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Metrology.Abstraction
{
	/// <summary>
	/// Represents an instrument calibration schedule.
	/// </summary>
	/// <typeparam name="T">Interval type.</typeparam>
	[DataContract]
	public abstract class InstrumentSchedule<T> : DataValidatingModel
		where T : InstrumentScheduleInterval
	{
		/// <summary>
		/// Gets the base date for the calibration schedule.
		/// </summary>
		[DataMember]
		public virtual DateTime? BaseDate
		{
			get { return this.baseDate; }
			protected set { if (this.baseDate == value) return; this.baseDate = value; this.OnPropertyChanged("BaseDate"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<DateTime> baseDate;

		/// <summary>
		/// Gets or sets the calibration sample limit.
		/// </summary>
		[Required]
		[DataMember]
		public virtual T Limit
		{
			get { return this.limit; }
			set { if (object.Equals(this.limit, value)) return; this.limit = value; this.OnPropertyChanged("Limit"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private T limit;

		/// <summary>
		/// Gets or sets the calibration periodicity.
		/// </summary>
		[DataMember]
		public virtual T Periodicity
		{
			get { return this.periodicity; }
			set { if (object.Equals(this.periodicity, value)) return; this.periodicity = value; this.OnPropertyChanged("Periodicity"); }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private T periodicity;

		/// <summary>
		/// Gets the schedule date basEd on current base ddate, limit and periodicity.
		/// </summary>
		public virtual ScheduleDate ScheduleDate
		{
			get
			{
				// Uses the stored base date; this property throws whenever GetScheduleDate would
				// throw for that date.
				return this.GetScheduleDate(this.BaseDate);
			}
		}

		/// <summary>
		/// Returns the schedule date basEd on specified limit, periodicity and a custom base date.
		/// </summary>
		/// <param name="baseDate">A custom base date.</param>
		public virtual ScheduleDate GetScheduleDate(DateTime? baseDate)
		{
			// Limit is checked first because both bounds of the window are derived from it.
			if (this.Limit == null)
				throw new ArgumentNullException("Limit");

			// Planned reads baseDate.Value, so a null base date throws InvalidOperationException;
			// Minimum and Maximum are Limit before and after Planned, e.g. a 2-month limit around
			// 1 March gives 1 January to 1 May.
			return new ScheduleDate
			{
				Planned = baseDate.Value,
				Minimum = this.Limit.GetPrevious(baseDate),
				Maximum = this.Limit.GetNext(baseDate)
			};
		}

		/// <summary>
		/// Returns a collection of dates within the range calculated from the start of current calibration schedule.
		/// </summary>
		/// <param name="count">The maximum count of dates to return.</param>
		public virtual IEnumerable<ScheduleDate> GetNextDates(int count = 5)
		{
			return this.GetNextDates(this.BaseDate, count);
		}

		/// <summary>
		/// Returns a collection of dates within the range calculated from the specified start date.
		/// </summary>
		/// <param name="start">The start date from which next dates are calculated.</param>
		/// <param name="count">The maximum count of dates to return.</param>
		public virtual IEnumerable<ScheduleDate> GetNextDates(DateTime? start, int count = 5)
		{
			// Iteration always starts from the schedule's base date and steps forward; dates
			// earlier than start are skipped, not returned.
			DateTime? baseDate = this.BaseDate;

			// A null BaseDate makes the comparison false, so nothing is yielded; count of zero or
			// less also yields nothing.
			while ((this.BaseDate <= baseDate) && (count > 0))
			{
				if (baseDate >= start)
				{
					yield return this.GetScheduleDate(baseDate);
					count--;
				}

				// Periodicity is checked only when stepping, so at least one date can be returned
				// before a null periodicity throws, and the throw is deferred until enumeration.
				if (this.Periodicity == null)
					throw new ArgumentNullException("Periodicity");

				DateTime nextDate = this.Periodicity.GetNext(baseDate);
				// Stops when a step does not advance the date, guarding against an endless loop.
				if (nextDate <= baseDate)
					yield break;

				baseDate = nextDate;
			}
		}
	}
}
