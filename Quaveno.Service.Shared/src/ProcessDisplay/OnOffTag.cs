/*
 * Holds the configuration of an on/off tag: an ID and name, a command tag, and opened and closed
 * sensor tags, plus a direct-command flag and three integer limits. Each tag is kept as a Tag
 * object, a nullable ID and a name. Every property is a data member whose setter returns early on
 * an unchanged value, and otherwise stores it and raises PropertyChanged with its own name. A
 * tag's object, ID and name are separate fields, so setting one leaves the other two as they were.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
	[DataContract]
	public class OnOffTag : Ralronix.Domain.Common.PropertyChangedNotifier
	{
		[DataMember]
		public int ID
		{
			get { return ID_; }
			set
			{
				if (ID_ == value)
					return;
				ID_ = value;
				OnPropertyChanged("ID");
			}
		}

		[DataMember]
		public string Name
		{
			get { return Name_; }
			set
			{
				if (string.Equals(Name_, value, System.StringComparison.Ordinal))
					return;
				Name_ = value;
				OnPropertyChanged("Name");
			}
		}

		[DataMember]
		public Tag Command
		{
			get { return Command_; }
			set
			{
				// Static object.Equals treats two nulls as equal, returns false when exactly one
				// side is null, and otherwise uses Tag's Equals. Whether a distinct but equal Tag
				// raises a notification therefore depends on that method.
				if (Equals(Command_, value))
					return;
				Command_ = value;
				OnPropertyChanged("Command");
			}
		}

		[DataMember]
		public int? CommandID
		{
			get { return CommandID_; }
			set
			{
				// Lifted equality on int? makes null against null match and return early, while
				// null against a number does not, so clearing an ID raises a notification.
				if (CommandID_ == value)
					return;
				CommandID_ = value;
				OnPropertyChanged("CommandID");
			}
		}

		[DataMember]
		public string CommandName
		{
			get { return CommandName_; }
			set
			{
				if (string.Equals(CommandName_, value, System.StringComparison.Ordinal))
					return;
				CommandName_ = value;
				OnPropertyChanged("CommandName");
			}
		}

		[DataMember]
		public Tag OpenedSensor
		{
			get { return OpenedSensor_; }
			set
			{
				if (Equals(OpenedSensor_, value))
					return;
				OpenedSensor_ = value;
				OnPropertyChanged("OpenedSensor");
			}
		}

		[DataMember]
		public int? OpenedSensorID
		{
			get { return OpenedSensorID_; }
			set
			{
				if (OpenedSensorID_ == value)
					return;
				OpenedSensorID_ = value;
				OnPropertyChanged("OpenedSensorID");
			}
		}

		[DataMember]
		public string OpendSensorName
		{
			get { return OpendSensorName_; }
			set
			{
				if (string.Equals(OpendSensorName_, value, System.StringComparison.Ordinal))
					return;
				OpendSensorName_ = value;
				OnPropertyChanged("OpendSensorName");
			}
		}

		[DataMember]
		public Tag ClosedSensor
		{
			get { return ClosedSensor_; }
			set
			{
				if (Equals(ClosedSensor_, value))
					return;
				ClosedSensor_ = value;
				OnPropertyChanged("ClosedSensor");
			}
		}

		[DataMember]
		public int? ClosedSensorID
		{
			get { return ClosedSensorID_; }
			set
			{
				if (ClosedSensorID_ == value)
					return;
				ClosedSensorID_ = value;
				OnPropertyChanged("ClosedSensorID");
			}
		}

		[DataMember]
		public string ClosedSensorName
		{
			get { return ClosedSensorName_; }
			set
			{
				if (string.Equals(ClosedSensorName_, value, System.StringComparison.Ordinal))
					return;
				ClosedSensorName_ = value;
				OnPropertyChanged("ClosedSensorName");
			}
		}


		[DataMember]
		public bool IsDirectCommand
		{
			get { return IsDirectCommand_; }
			set
			{
				if (IsDirectCommand_ == value)
					return;
				IsDirectCommand_ = value;
				OnPropertyChanged("IsDirectCommand");
			}
		}


		/// <summary>
		/// The three limits are plain ints with no range check, so zero and negative values are
		/// stored as given.
		/// </summary>
		[DataMember]
		public int TimeToOpenLimit
		{
			get { return TimeToOpenLimit_; }
			set
			{
				if (TimeToOpenLimit_ == value)
					return;
				TimeToOpenLimit_ = value;
				OnPropertyChanged("TimeToOpenLimit");
			}
		}

		[DataMember]
		public int TimeToCloseLimit
		{
			get { return TimeToCloseLimit_; }
			set
			{
				if (TimeToCloseLimit_ == value)
					return;
				TimeToCloseLimit_ = value;
				OnPropertyChanged("TimeToCloseLimit");
			}
		}

		[DataMember]
		public int AlarmDelayLimit
		{
			get { return AlarmDelayLimit_; }
			set
			{
				if (AlarmDelayLimit_ == value)
					return;
				AlarmDelayLimit_ = value;
				OnPropertyChanged("AlarmDelayLimit");
			}
		}

		/// <summary>
		/// Backing fields start at their defaults: null for the tags, IDs and names, false for the
		/// flag and 0 for each limit.
		/// </summary>
		private int ID_;
		private string Name_;
		private Tag Command_;
		private int? CommandID_;
		private string CommandName_;
		private Tag OpenedSensor_;
		private int? OpenedSensorID_;
		private string OpendSensorName_;
		private Tag ClosedSensor_;
		private int? ClosedSensorID_;
		private string ClosedSensorName_;
		private bool IsDirectCommand_;
		private int TimeToOpenLimit_;
		private int TimeToCloseLimit_;
		private int AlarmDelayLimit_;
	}
}
