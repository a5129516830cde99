/*
 * Holds one alert rule for a control-valve KPI, raising change notification on each property
 * through the base model's OnPropertyChanged. KpiValue must be set before the ShouldSend methods
 * are asked; one way is to apply the selector that GetKpiValue returns to a view row. Each
 * ShouldSend method requires three things: KpiValue meets the condition against Limit, the inhibit
 * window since LastSentNotification has passed, and its own channel flag is set. KpiValue is not a
 * data member, so it is working state rather than part of the serialized rule.
 */
namespace Quaveno.Service.Shared.Valves
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Text;
	using Ralronix.Domain.Common;
	using Quaveno.Service.Shared.Configuration;
	using Quaveno.Service.Shared.Kanban;
	using Quaveno.Service.Shared.Logbook;
	using Quaveno.Service.Shared.Valves.Enums;

	[DataContract]
	public partial class VlvKpiNotification : DataValidatingModel
	{
		private int idNotification;
		/// <summary>
		/// Starts true, so a newly constructed rule is enabled.
		/// </summary>
		private bool isEnabled = true;
		private int idTag;
		private ControlValveKpiType kpiType;
		/// <summary>
		/// Target kanban lists; BoardsNames is built from these.
		/// </summary>
		private IEnumerable<ListDTO> kanbanLists;
		private ConditionType conditionalType;
		/// <summary>
		/// The channel flags start off, and each ShouldSend method checks only its own flag.
		/// </summary>
		private bool sendToKanban = false;
		private bool sendToLogbook = false;
		private bool sendToEmail = false;
		private float limit;
		/// <summary>
		/// Minimum hours between notifications; null turns throttling off in
		/// IsPastInhibitNotificationTime.
		/// </summary>
		private short? inhibitNotificationHours;
		/// <summary>
		/// Time of the last notification, compared with DateTime.Now; null also turns throttling
		/// off.
		/// </summary>
		private DateTime? lastSentNotification;
		private IEnumerable<GroupDTO> groups;
		private IEnumerable<KeywordDTO> keywords;
		/// <summary>
		/// Latest measured KPI value; null makes the condition check false, so nothing is sent.
		/// </summary>
		private float? kpiValue;

		[DataMember]
		public int IdNotification
		{
			get => this.idNotification;
			set
			{
				// Assigning the current value returns early, so PropertyChanged fires only on real
				// changes; the other setters follow the same pattern.
				if (this.idNotification == value)
				{
					return;
				}

				this.idNotification = value;
				this.OnPropertyChanged(nameof(this.IdNotification));
			}
		}

		[DataMember]
		public bool IsEnabled
		{
			get => this.isEnabled;
			set
			{
				if (this.isEnabled == value)
				{
					return;
				}

				this.isEnabled = value;
				this.OnPropertyChanged(nameof(this.IsEnabled));
			}
		}

		[DataMember]
		public int IdTag
		{
			get => this.idTag;
			set
			{
				if (this.idTag == value)
				{
					return;
				}

				this.idTag = value;
				this.OnPropertyChanged(nameof(this.IdTag));
			}
		}

		/// <summary>
		/// Selects which view field GetKpiValue reads.
		/// </summary>
		[DataMember]
		public ControlValveKpiType KpiType
		{
			get => this.kpiType;
			set
			{
				if (this.kpiType == value)
				{
					return;
				}

				this.kpiType = value;
				this.OnPropertyChanged(nameof(this.KpiType));
			}
		}

		[DataMember]
		public IEnumerable<ListDTO> KanbanLists
		{
			get => this.kanbanLists;
			set
			{
				// Equals on sequences compares references unless the sequence type overrides it,
				// so assigning a new collection with the same items still raises notifications.
				if (Equals(this.KanbanLists, value))
				{
					return;
				}

				this.kanbanLists = value;
				// BoardsNames is derived from this list, so listeners are told to refresh it as
				// well.
				this.OnPropertyChanged(nameof(this.BoardsNames));
				this.OnPropertyChanged(nameof(this.KanbanLists));
			}
		}

		/// <summary>
		/// Chooses the comparison in IsKpiOutOfCondition: with Limit 5, LowerLimit triggers for 4
		/// or 5, UpperLimit for 5 or 6, and any other condition type only for exactly 5.
		/// </summary>
		[DataMember]
		public ConditionType ConditionalType
		{
			get => this.conditionalType;
			set
			{
				if (this.conditionalType == value)
				{
					return;
				}

				this.conditionalType = value;
				this.OnPropertyChanged(nameof(this.ConditionalType));
			}
		}
		[DataMember]
		public bool SendToKanban
		{
			get => this.sendToKanban;
			set
			{
				if (this.sendToKanban == value)
				{
					return;
				}

				this.sendToKanban = value;
				this.OnPropertyChanged(nameof(this.SendToKanban));
			}
		}

		[DataMember]
		public bool SendToLogbook
		{
			get => this.sendToLogbook;
			set
			{
				if (this.sendToLogbook == value)
				{
					return;
				}

				this.sendToLogbook = value;
				this.OnPropertyChanged(nameof(this.SendToLogbook));
			}
		}

		[DataMember]
		public bool SendToEmail
		{
			get => this.sendToEmail;
			set
			{
				if (this.sendToEmail == value)
				{
					return;
				}

				this.sendToEmail = value;
				this.OnPropertyChanged(nameof(this.SendToEmail));
			}
		}

		/// <summary>
		/// Compared as float, so the equality case needs an exact match.
		/// </summary>
		[DataMember]
		public float Limit
		{
			get => this.limit;
			set
			{
				if (this.limit == value)
				{
					return;
				}

				this.limit = value;
				this.OnPropertyChanged(nameof(this.Limit));
			}
		}

		[DataMember]
		public short? InhibitNotificationHours
		{
			get => this.inhibitNotificationHours;
			set
			{
				if (this.InhibitNotificationHours == value)
				{
					return;
				}

				this.inhibitNotificationHours = value;
				this.OnPropertyChanged(nameof(this.InhibitNotificationHours));
			}
		}

		[DataMember]
		public DateTime? LastSentNotification
		{
			get => this.lastSentNotification;
			set
			{
				if (this.LastSentNotification == value)
				{
					return;
				}

				this.lastSentNotification = value;
				this.OnPropertyChanged(nameof(this.LastSentNotification));
			}
		}

		[DataMember]
		public IEnumerable<GroupDTO> Groups
		{
			get => this.groups;
			set
			{
				if (Equals(this.Groups, value))
				{
					return;
				}

				this.groups = value;
				this.OnPropertyChanged(nameof(this.Groups));
			}
		}

		[DataMember]
		public IEnumerable<KeywordDTO> Keywords
		{
			get => this.keywords;
			set
			{
				if (Equals(this.Keywords, value))
				{
					return;
				}

				this.keywords = value;
				this.OnPropertyChanged(nameof(this.Keywords));
			}
		}

		/// <summary>
		/// Not marked as a data member, so it is not serialized and must be filled in before the
		/// ShouldSend methods give a meaningful answer.
		/// </summary>
		public float? KpiValue
		{
			get => this.kpiValue;
			set
			{
				if (this.KpiValue == value)
				{
					return;
				}

				this.kpiValue = value;
				this.OnPropertyChanged(nameof(this.KpiValue));
			}
		}

		/// <summary>
		/// Returns a selector for the view-row field matching KpiType; for example, NormalIAE
		/// yields o =&gt; o.NormalIAE. The switch runs when this method is called, so a KpiType
		/// without an arm throws NotImplementedException here, not when the selector is applied.
		/// Being virtual, a subclass can map types differently.
		/// </summary>
		public virtual Func<ViewVlvControlKpiDTO, float?> GetKpiValue() => this.KpiType switch
		{
			ControlValveKpiType.AbsQualityTime => (ViewVlvControlKpiDTO o) => o.AbsQualityTime,
			ControlValveKpiType.AbsAverageError => (ViewVlvControlKpiDTO o) => o.AbsAverageError,
			ControlValveKpiType.AbsIAE => (ViewVlvControlKpiDTO o) => o.AbsIAE,
			ControlValveKpiType.AbsSetpointCrossings => (ViewVlvControlKpiDTO o) => o.AbsSetpointCrossings,
			ControlValveKpiType.AbsLoadFactor => (ViewVlvControlKpiDTO o) => o.AbsLoadFactor,
			ControlValveKpiType.AbsPositionTravel => (ViewVlvControlKpiDTO o) => o.AbsPositionTravel,
			ControlValveKpiType.AbsPositionReversals => (ViewVlvControlKpiDTO o) => o.AbsPositionReversals,
			ControlValveKpiType.AbsSetpointTravel => (ViewVlvControlKpiDTO o) => o.AbsSetpointTravel,
			ControlValveKpiType.AbsSetpointReversals => (ViewVlvControlKpiDTO o) => o.AbsSetpointReversals,
			ControlValveKpiType.AbsDifferentialPressureTravel => (ViewVlvControlKpiDTO o) => o.AbsDifferentialPressureTravel,
			ControlValveKpiType.AbsDifferentialPressureReversals => (ViewVlvControlKpiDTO o) => o.AbsDifferentialPressureReversals,
			ControlValveKpiType.AbsPositionAverage => (ViewVlvControlKpiDTO o) => o.AbsPositionAverage,
			ControlValveKpiType.AbsPositionMinimum => (ViewVlvControlKpiDTO o) => o.AbsPositionMinimum,
			ControlValveKpiType.AbsPositionMaximum => (ViewVlvControlKpiDTO o) => o.AbsPositionMaximum,
			ControlValveKpiType.AbsPositionVariability => (ViewVlvControlKpiDTO o) => o.AbsPositionVariability,
			ControlValveKpiType.AbsSetPointMinimum => (ViewVlvControlKpiDTO o) => o.AbsSetPointMinimum,
			ControlValveKpiType.AbsSetPointMaximum => (ViewVlvControlKpiDTO o) => o.AbsSetPointMaximum,
			ControlValveKpiType.AbsSetPointVariability => (ViewVlvControlKpiDTO o) => o.AbsSetPointVariability,
			ControlValveKpiType.AbsDifferentialPressureAverage => (ViewVlvControlKpiDTO o) => o.AbsDifferentialPressureAverage,
			ControlValveKpiType.AbsDifferentialPressureMinimum => (ViewVlvControlKpiDTO o) => o.AbsDifferentialPressureMinimum,
			ControlValveKpiType.AbsDifferentialPressureMaximum => (ViewVlvControlKpiDTO o) => o.AbsDifferentialPressureMaximum,
			ControlValveKpiType.AbsDifferentialPressureStdDeviation => (ViewVlvControlKpiDTO o) => o.AbsDifferentialPressureStdDeviation,
			ControlValveKpiType.AbsSaturedOpenTime => (ViewVlvControlKpiDTO o) => o.AbsSaturedOpenTime,
			ControlValveKpiType.AbsSaturedCloseTime => (ViewVlvControlKpiDTO o) => o.AbsSaturedCloseTime,
			ControlValveKpiType.AbsSaturedTime => (ViewVlvControlKpiDTO o) => o.AbsSaturedTime,
			ControlValveKpiType.AbsDifTravelPositionSetpoint => (ViewVlvControlKpiDTO o) => o.AbsDifTravelPositionSetpoint,
			ControlValveKpiType.AbsDifReversalsPositionSetpoint => (ViewVlvControlKpiDTO o) => o.AbsDifReversalsPositionSetpoint,
			ControlValveKpiType.NormalAverageError => (ViewVlvControlKpiDTO o) => o.NormalAverageError,
			ControlValveKpiType.NormalIAE => (ViewVlvControlKpiDTO o) => o.NormalIAE,
			ControlValveKpiType.NormalSetpointCrossings => (ViewVlvControlKpiDTO o) => o.NormalSetpointCrossings,
			ControlValveKpiType.NormalLoadFactor => (ViewVlvControlKpiDTO o) => o.NormalLoadFactor,
			ControlValveKpiType.NormalPositionTravel => (ViewVlvControlKpiDTO o) => o.NormalPositionTravel,
			ControlValveKpiType.NormalPositionReversals => (ViewVlvControlKpiDTO o) => o.NormalPositionReversals,
			ControlValveKpiType.NormalSetpointTravel => (ViewVlvControlKpiDTO o) => o.NormalSetpointTravel,
			ControlValveKpiType.NormalSetpointReversals => (ViewVlvControlKpiDTO o) => o.NormalSetpointReversals,
			ControlValveKpiType.NormalDifferentialPressureTravel => (ViewVlvControlKpiDTO o) => o.NormalDifferentialPressureTravel,
			ControlValveKpiType.NormalDifferentialPressureReversals => (ViewVlvControlKpiDTO o) => o.NormalDifferentialPressureReversals,
			ControlValveKpiType.NormalSaturedTime => (ViewVlvControlKpiDTO o) => o.NormalSaturedTime,
			ControlValveKpiType.NormalGlobal => (ViewVlvControlKpiDTO o) => o.NormalGlobal,
			ControlValveKpiType.NormalOperation => (ViewVlvControlKpiDTO o) => o.NormalOperation,
			ControlValveKpiType.NormalLifeCycle => (ViewVlvControlKpiDTO o) => o.NormalLifeCycle,
			_ => throw new NotImplementedException("No implementation for this Control Valve Kpi"),
		};

		/// <summary>
		/// The KPI value meets the rule's condition against Limit (a missing value never does).
		/// </summary>
		private bool IsKpiOutOfCondition() => this.KpiValue.HasValue &&
			(this.ConditionalType == ConditionType.LowerLimit ? this.KpiValue <= this.Limit
				: this.ConditionalType == ConditionType.UpperLimit ? this.KpiValue >= this.Limit : this.KpiValue == this.Limit);

		/// <summary>
		/// All three channels share the condition and inhibit checks and differ only in the flag;
		/// &amp;&amp; stops at the first false test.
		/// </summary>
		public bool ShouldSendKanbanCard()
		{
			return this.IsKpiOutOfCondition()
				   && this.IsPastInhibitNotificationTime()
				   && this.SendToKanban;
		}

		/// <summary>
		/// Same rule as ShouldSendKanbanCard, gated by SendToLogbook instead.
		/// </summary>
		public bool ShouldSendLogbookNotification()
		{
			return this.IsKpiOutOfCondition()
				   && this.IsPastInhibitNotificationTime()
				   && this.SendToLogbook;
		}

		/// <summary>
		/// Same rule again, gated by SendToEmail.
		/// </summary>
		public bool ShouldSendEmailNotification()
		{
			return this.IsKpiOutOfCondition()
				   && this.IsPastInhibitNotificationTime()
				   && this.SendToEmail;
		}

		/// <summary>
		/// Returns false while inside the inhibit window and true otherwise, including whenever the
		/// window length or the last send time is null.
		/// </summary>
		private bool IsPastInhibitNotificationTime()
		{
			// Elapsed hours are scaled by 1.1 before the comparison, so the window ends before its
			// nominal length. With 10 hours and a send 9 hours ago, 9.9 <= 10 keeps the rule
			// suppressed; at 9.2 hours, 10.12 > 10 lets it through. A last send time later than
			// now gives negative hours and also suppresses.
			if (this.InhibitNotificationHours.HasValue && this.LastSentNotification.HasValue
				&& DateTime.Now.Subtract(this.LastSentNotification.Value).TotalHours
				* 1.1 <= this.InhibitNotificationHours)
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// Display text only, excluded from serialization and rebuilt on every read.
		/// </summary>
		[IgnoreDataMember]
		public string BoardsNames
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				// A null list set is treated as empty, which yields an empty string.
				foreach (ListDTO list in this.KanbanLists ?? new ListDTO[] { })
				{
					sb.Append(list.BoardName + ": " + list.Title + ", ");
				}

				// Drops the trailing ", ", so lists (Line A, Open) and (Line B, Done) give "Line
				// A: Open, Line B: Done". The length check avoids calling Remove on an empty
				// builder, where it would throw.
				return sb.Length == 0 ? sb.ToString() : sb.Remove(sb.Length - 2, 2).ToString();
			}
		}
	}
}
