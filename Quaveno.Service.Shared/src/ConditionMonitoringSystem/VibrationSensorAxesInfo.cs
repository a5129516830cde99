/*
 * Serializable description of a vibration sensor: its ID, name and description, object references
 * for its X, Y and Z axis tags, and plain IDs for its temperature and battery-level tags. Each
 * setter skips assignment when the value is unchanged; otherwise it stores the value and raises
 * the inherited OnPropertyChanged. Display attributes with ResourceType take their labels from
 * Strings, while the three axis labels are literal text.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{

	[DataContract]
	public class VibrationSensorAxesInfo : DataValidatingModel, IDescribedItem
	{
		#region Public Properties
		/// <summary>
		/// AutoGenerateField = false keeps the ID out of automatically generated fields, while it
		/// is still serialized first.
		/// </summary>
		[DataMember(Order = 1)]
		[Display(Name = "Sensor", ResourceType = typeof(Strings), AutoGenerateField = false)]
		public int ID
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
				OnPropertyChanged(nameof(ID));
			}
		}

		[DataMember(Order = 2)]
		[Display(Name = "Name", ResourceType = typeof(Strings))]
		public string Name
		{
			get { return name; }
			set
			{
				// Static string.Equals is null-safe and ordinal, so replacing null with an empty
				// name counts as a change.
				if (string.Equals(name, value))
					return;

				name = value;
				OnPropertyChanged(nameof(Name));
			}
		}

		[DataMember(Order = 3)]
		[Display(Name = "Description", ResourceType = typeof(Strings))]
		public string Description
		{
			get { return description; }
			set
			{
				if (string.Equals(description, value))
					return;

				description = value;
				OnPropertyChanged(nameof(Description));
			}
		}

		/// <summary>
		/// The axis tags are object references; equality here uses whatever Equals
		/// RalronixDescribedEntityReference defines, and reference equality if it defines none.
		/// </summary>
		[DataMember(Order = 4)]
		[Display(Name = "X Axis")]
		public RalronixDescribedEntityReference XAxisTag
		{
			get { return xAxisTag; }
			set
			{
				if (Equals(xAxisTag, value))
					return;

				xAxisTag = value;
				OnPropertyChanged(nameof(XAxisTag));
			}
		}

		[DataMember(Order = 5)]
		[Display(Name = "Y Axis")]
		public RalronixDescribedEntityReference YAxisTag
		{
			get { return yAxisTag; }
			set
			{
				if (Equals(yAxisTag, value))
					return;

				yAxisTag = value;
				OnPropertyChanged(nameof(YAxisTag));
			}
		}

		[DataMember(Order = 6)]
		[Display(Name = "Z Axis")]
		public RalronixDescribedEntityReference ZAxisTag
		{
			get { return zAxisTag; }
			set
			{
				if (Equals(zAxisTag, value))
					return;

				zAxisTag = value;
				OnPropertyChanged(nameof(ZAxisTag));
			}
		}

		/// <summary>
		/// Unlike the axis tags, this stores only an ID, backed by temperatureTag; the lifted
		/// comparison treats null and 0 as different.
		/// </summary>
		[DataMember(Order = 7)]
		[Display(Name = "Temperature", ResourceType = typeof(Strings))]
		public int? TemperatureTagID
		{
			get
			{ return temperatureTag; }
			set
			{
				if (temperatureTag == value)
					return;

				temperatureTag = value;
				OnPropertyChanged(nameof(this.TemperatureTagID));
			}
		}

		/// <summary>
		/// nameof(Strings.BatteryLevel) ties the label key to an existing Strings member, so
		/// renaming that resource breaks the build instead of silently losing the label.
		/// </summary>
		[DataMember(Order = 8)]
		[Display(Name = nameof(Strings.BatteryLevel), ResourceType = typeof(Strings))]
		public int? BatteryLevelTagID
		{
			get { return batteryLevelTag; }
			set
			{
				if (batteryLevelTag == value)
					return;

				batteryLevelTag = value;
				OnPropertyChanged(nameof(BatteryLevelTagID));
			}
		}
		#endregion

        #region Private Fields

        /// <summary>
        /// These fields follow the properties; their position does not affect serialization, which
        /// follows the DataMember orders.
        /// </summary>
        private int id;
        private string name;
        private string description;
        private RalronixDescribedEntityReference xAxisTag;
        private RalronixDescribedEntityReference yAxisTag;
        private RalronixDescribedEntityReference zAxisTag;
        private int? temperatureTag;
        private int? batteryLevelTag;

        #endregion Private Fields
    }
}
