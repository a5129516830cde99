/*
 * Defines serializable and plain data types for statistical process control: an installation
 * record with weighting factors, a tag list and aggregate values; two change-notifying periods,
 * Interval and Scenario, where a Scenario holds a list of Intervals; a PID rating record; a pair
 * of date ranges; and per-tag KPI value series. Interval and Scenario setters ignore a value equal
 * to the current one. Otherwise they store it and raise a property-changed notification with the
 * property's name, so bound views refresh only on real changes.
 */
using Quaveno.Service.Shared.Configuration;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.StatisticalProcessControl
{
	[DataContract]
	public class ProcessInstallationLocal
	{
		[DataMember]
		public int ID { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public string Location { get; set; }

		[DataMember]
		public string ObjectType { get; set; }

		[DataMember]
		public string Criticality { get; set; }

		[DataMember]
		public float LocationFactor { get; set; }

		[DataMember]
		public float ObjectTypeFactor { get; set; }

		[DataMember]
		public float CriticalityFactor { get; set; }

		[DataMember]
		public List<SimpleTagInfoPerformance> Tags { get; set; }

		[DataMember]
		public double Sum { get; set; }

		[DataMember]
		public double Average { get; set; }

		[DataMember]
		public double Max { get; set; }

		[DataMember]
		public double Min { get; set; }

		/// <summary>
		/// Size and Value have no DataMember attribute, so data-contract serialization leaves them
		/// out; a new instance starts both at 1.
		/// </summary>
		public double Size { get; set; } = 1;

		public double Value { get; set; } = 1;
	}

	[DataContract]
	public class Interval : DataValidatingModel, IPeriod
	{
		/// <summary>
		/// The DataMember Order values fix the serialized element order: Id, IdScenario, Start,
		/// End, then Name.
		/// </summary>
		[DataMember(Order = 1)]
		public int Id
		{
			get
			{
				return id;
			}

			set
			{
				if (id == value)
					return;

				id = value;
				OnPropertyChanged("Id");
			}
		}

		[DataMember(Order = 2)]
		public int IdScenario
		{
			get
			{
				return idScenario;
			}

			set
			{
				if (idScenario == value)
					return;

				idScenario = value;
				OnPropertyChanged("IdScenario");
			}
		}

		[DataMember(Order = 3)]
		public DateTime Start
		{
			get
			{
				return start;
			}

			set
			{
				if (DateTime.Equals(start, value))
					return;

				start = value;
				OnPropertyChanged("Start");
			}
		}

		[DataMember(Order = 4)]
		public DateTime End
		{
			get
			{
				return end;
			}

			set
			{
				if (DateTime.Equals(end, value))
					return;

				end = value;
				OnPropertyChanged("End");
			}
		}

		[DataMember(Order = 5)]
		public string Name
		{
			get
			{
				return name;
			}

			set
			{
				// Ordinal comparison makes a change only in letter case count as a new value and
				// raise a notification.
				if (string.Equals(name, value, StringComparison.Ordinal))
					return;

				name = value;
				OnPropertyChanged("Name");
			}
		}

		private int id;
		private int idScenario;
		private string name;
		/// <summary>
		/// The default window is the seven days up to the moment the instance is built, taken from
		/// local time through DateTime.Now.
		/// </summary>
		private DateTime start = DateTime.Now.AddDays(-7);
		private DateTime end = DateTime.Now;
	}

	public class PIDParameterRating
	{
		public int ControllerType { get; set; }

		public int TuneMethod { get; set; }

		/// <summary>
		/// Rating is nullable, so a record can exist with no rating.
		/// </summary>
		public float? Rating { get; set; }

		public DateTime EditedTimestamp { get; set; }
	}

	public class RangeComparison
	{
		/// <summary>
		/// Stores both date ranges as given; nothing checks that each start precedes its end.
		/// </summary>
		public RangeComparison(DateTime firstStart, DateTime firstEnd, DateTime secondStart, DateTime secondEnd)
		{
			FirstDatetimeStart = firstStart;
			FirstDatetimeEnd = firstEnd;
			SecondDatetimeStart = secondStart;
			SecondDatetimeEnd = secondEnd;
		}

		public DateTime FirstDatetimeStart { get; set; }
		public DateTime FirstDatetimeEnd { get; set; }
		public DateTime SecondDatetimeStart { get; set; }
		public DateTime SecondDatetimeEnd { get; set; }
	}

	[DataContract]
	public class Scenario : DataValidatingModel, IPeriod
	{
		[DataMember(Order = 1)]
		public int Id
		{
			get
			{
				return id;
			}

			set
			{
				if (id == value)
					return;

				id = value;
				OnPropertyChanged("Id");
			}
		}

		[DataMember(Order = 2)]
		public DateTime Start
		{
			get
			{
				return start;
			}

			set
			{
				if (DateTime.Equals(start, value))
					return;

				start = value;
				OnPropertyChanged("Start");
			}
		}

		[DataMember(Order = 3)]
		public DateTime End
		{
			get
			{
				return end;
			}

			set
			{
				if (DateTime.Equals(end, value))
					return;

				end = value;
				OnPropertyChanged("End");
			}
		}

		[DataMember(Order = 4)]
		public string Name
		{
			get
			{
				return name;
			}

			set
			{
				if (string.Equals(name, value, StringComparison.Ordinal))
					return;

				name = value;
				OnPropertyChanged("Name");
			}
		}

		[DataMember(Order = 5)]
		public string Comment
		{
			get
			{
				return comment;
			}

			set
			{
				if (string.Equals(comment, value, StringComparison.Ordinal))
					return;

				comment = value;
				OnPropertyChanged("Comment");
			}
		}

		[DataMember(Order = 6)]
		public IList<Interval> Intervals
		{
			get
			{
				return intervals;
			}

			set
			{
				// Object.Equals compares the old and new lists as references unless the list type
				// overrides Equals. Assigning the same instance is ignored, while a new list with
				// equal contents still notifies.
				if (Object.Equals(Intervals, value))
					return;

				intervals = value;
				OnPropertyChanged("Intervals");
			}
		}

		private int id;
		/// <summary>
		/// Unlike Interval, Start and End begin at DateTime's default value rather than a recent
		/// week, and Intervals begins null.
		/// </summary>
		private DateTime start;
		private DateTime end;
		private string name;
		private string comment;
		private IList<Interval> intervals;
	}

	public class SimplePerformanceKpi
	{
		public int IdTag { get; set; }
		public IList<SimplePerformanceKpiValues> Values { get; set; }
	}

	public class SimplePerformanceKpiValues
	{
		public float? Value { get; set; }
		public DateTime Timestamp { get; set; }
	
	public DataAnalysis.PerformanceKPIStatus Status { get; set; }
		/// <summary>
		/// ShowValue negates IsOneOf over NoLimits, NoData and LowOPCQuality, so a value is shown
		/// only for statuses outside that set.
		/// </summary>
		public bool ShowValue => !Status.IsOneOf(DataAnalysis.PerformanceKPIStatus.NoLimits, DataAnalysis.PerformanceKPIStatus.NoData, DataAnalysis.PerformanceKPIStatus.LowOPCQuality);
	}
}
