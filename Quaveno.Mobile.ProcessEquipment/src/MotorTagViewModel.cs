/*
 * Wraps a Motor from the service layer as a change-notifying view model. The constructor copies
 * the motor's name, tag IDs, status descriptions and alarm flags into properties. The ITag
 * properties hold the resolved tags for those IDs and are left null here, so code in the same
 * assembly has to assign them through their internal setters. Every setter compares the new value
 * with the stored one and returns early when they match. As a result, OnPropertyChanged fires only
 * on a real change, and reassigning an equal value never notifies bindings.
 */
using System;
using Quaveno.Service.Shared.ProcessEquipment;

namespace Quaveno.Mobile.ProcessEquipment
{
	/// <summary>
	/// ID, Name, Description and OnPropertyChanged are not declared in this class, so they come
	/// from TagViewModelBase. The setters below depend on that base method to raise notifications.
	/// </summary>
	public class MotorTagViewModel : TagViewModelBase
	{
		#region Ctor

		/// <summary>
		/// Leaves every backing field at its default: all IDs and tags null, all alarm flags false,
		/// IsDrive false and VariableType at the enum's zero value. The Variable and Status IDs and
		/// descriptions have private setters, so an instance built this way keeps them null for
		/// good.
		/// </summary>
		public MotorTagViewModel()
		{
		}

		/// <summary>
		/// Passing a null motor throws NullReferenceException on the first member access. Each
		/// assignment goes through the property setter, so a copied value that equals the default
		/// (for example a null ID) raises no notification. IsDrive, DriveTypeName, DriveFaultID and
		/// DriveAlertID are not copied and stay at their defaults.
		/// </summary>
		public MotorTagViewModel(Motor motor)
		{
			// These properties are set on the base class, so their change handling is whatever
			// TagViewModelBase does.
			ID = motor.ID;
			Name = motor.Name;
			Description = motor.Description;

			// These six have public setters, so callers can still change them after construction.
			// The ITag properties that share their names are not updated when they change.
			ProcessVariableID = motor.ProcessVariableID;
			MotorTemperatureID = motor.MotorTemperatureID;
			DriveTemperatureID = motor.DriveTemperatureID;
			SpeedID = motor.SpeedID;
			ReferenceSpeedID = motor.ReferenceSpeedID;
			VariableType = motor.VariableType;

			// The Variable and Status IDs have private setters, so this constructor is the only
			// place they can receive values.
			Variable1ID = motor.Variable1ID;
			Variable2ID = motor.Variable2ID;
			Variable3ID = motor.Variable3ID;
			Variable4ID = motor.Variable4ID;
			Variable5ID = motor.Variable5ID;
			Variable6ID = motor.Variable6ID;
			Variable7ID = motor.Variable7ID;
			Variable8ID = motor.Variable8ID;
			Variable9ID = motor.Variable9ID;
			Variable10ID = motor.Variable10ID;

			Status1ID = motor.Status1ID;
			Status2ID = motor.Status2ID;
			Status3ID = motor.Status3ID;
			Status4ID = motor.Status4ID;
			Status5ID = motor.Status5ID;
			Status6ID = motor.Status6ID;
			Status7ID = motor.Status7ID;
			Status8ID = motor.Status8ID;
			Status9ID = motor.Status9ID;
			Status10ID = motor.Status10ID;

			// Only four status descriptions exist. Status5 through Status10 carry an ID and a tag
			// but no description.
			Status1Description = motor.Status1Description;
			Status2Description = motor.Status2Description;
			Status3Description = motor.Status3Description;
			Status4Description = motor.Status4Description;

			// The alarm flags are copied once here. Their setters are internal, so later updates
			// can only come from inside this assembly.
			AlarmStatusValue1 = motor.AlarmStatusValue1;
			AlarmStatusValue2 = motor.AlarmStatusValue2;
			AlarmStatusValue3 = motor.AlarmStatusValue3;
			AlarmStatusValue4 = motor.AlarmStatusValue4;
			AlarmStatusValue5 = motor.AlarmStatusValue5;
			AlarmStatusValue6 = motor.AlarmStatusValue6;
			AlarmStatusValue7 = motor.AlarmStatusValue7;
			AlarmStatusValue8 = motor.AlarmStatusValue8;
			AlarmStatusValue9 = motor.AlarmStatusValue9;
			AlarmStatusValue10 = motor.AlarmStatusValue10;
		}

		#endregion Ctor

		#region Public Property

		/// <summary>
		/// A nullable ID. It is null when the source motor has none, and it only reaches that state
		/// through the constructor or a caller.
		/// </summary>
		private int? _ProcessVariableID;

		public int? ProcessVariableID
		{
			get => _ProcessVariableID;
			set
			{
				// The static object.Equals boxes both nullable values. Two nulls count as equal
				// and cause no notification, while null against 5, or 5 against 6, counts as a
				// change.
				if (Equals(_ProcessVariableID, value)) return;
				_ProcessVariableID = value;
				OnPropertyChanged();
			}
		}

		private MotorVariableType _VariableType;

		public MotorVariableType VariableType
		{
			get => _VariableType;
			set
			{
				// Enum values compare by their underlying number, so assigning the same member
				// twice is a no-op.
				if (_VariableType == value) return;
				_VariableType = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The constructor never sets this flag, so it reads false until a caller assigns it.
		/// </summary>
		private bool _IsDrive;

		public bool IsDrive
		{
			get => _IsDrive;
			set
			{
				if (_IsDrive == value) return;
				_IsDrive = value;
				OnPropertyChanged();
			}
		}

		private string _DriveTypeName;

		public string DriveTypeName
		{
			get => _DriveTypeName;
			set
			{
				// The comparison is ordinal, so "Fan" and "fan" differ and a change of case raises
				// a notification. null against null is treated as equal.
				if (string.Equals(_DriveTypeName, value, StringComparison.Ordinal)) return;
				_DriveTypeName = value;
				OnPropertyChanged();
			}
		}

		private int? _MotorTemperatureID;

		public int? MotorTemperatureID
		{
			get => _MotorTemperatureID;
			set
			{
				if (Equals(_MotorTemperatureID, value)) return;
				_MotorTemperatureID = value;
				OnPropertyChanged();
			}
		}

		private int? _DriveTemperatureID;

		public int? DriveTemperatureID
		{
			get => _DriveTemperatureID;
			set
			{
				if (Equals(_DriveTemperatureID, value)) return;
				_DriveTemperatureID = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Unlike the other drive IDs, DriveFaultID and DriveAlertID are not read from Motor and
		/// have no matching ITag property in this class.
		/// </summary>
		private int? _DriveFaultID;

		public int? DriveFaultID
		{
			get => _DriveFaultID;
			set
			{
				if (Equals(_DriveFaultID, value)) return;
				_DriveFaultID = value;
				OnPropertyChanged();
			}
		}

		private int? _DriveAlertID;

		public int? DriveAlertID
		{
			get => _DriveAlertID;
			set
			{
				if (Equals(_DriveAlertID, value)) return;
				_DriveAlertID = value;
				OnPropertyChanged();
			}
		}

		private int? _ReferenceSpeedID;

		public int? ReferenceSpeedID
		{
			get => _ReferenceSpeedID;
			set
			{
				if (Equals(_ReferenceSpeedID, value)) return;
				_ReferenceSpeedID = value;
				OnPropertyChanged();
			}
		}

		private int? _SpeedID;

		public int? SpeedID
		{
			get => _SpeedID;
			set
			{
				if (Equals(_SpeedID, value)) return;
				_SpeedID = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The resolved tags have internal setters. Equals(object, object) uses ITag's own Equals
		/// when the implementing type overrides it and reference identity otherwise, so a new
		/// instance that compares equal raises no notification.
		/// </summary>
		private ITag _ProcessVariable;

		public ITag ProcessVariable
		{
			get => _ProcessVariable;
			internal set
			{
				if (Equals(_ProcessVariable, value)) return;
				_ProcessVariable = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Like ProcessVariable, this tag stays null until code in this assembly assigns it.
		/// Setting it does not change MotorTemperatureID.
		/// </summary>
		private ITag _MotorTemperature;

		public ITag MotorTemperature
		{
			get => _MotorTemperature;
			internal set
			{
				if (Equals(_MotorTemperature, value)) return;
				_MotorTemperature = value;
				OnPropertyChanged();
			}
		}

		private ITag _DriveTemperature;

		public ITag DriveTemperature
		{
			get => _DriveTemperature;
			internal set
			{
				if (Equals(_DriveTemperature, value)) return;
				_DriveTemperature = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Speed and ReferenceSpeed are filled independently of SpeedID and ReferenceSpeedID.
		/// Keeping the ID and tag in agreement is left to whoever assigns the tag.
		/// </summary>
		private ITag _Speed;

		public ITag Speed
		{
			get => _Speed;
			internal set
			{
				if (Equals(_Speed, value)) return;
				_Speed = value;
				OnPropertyChanged();
			}
		}

		private ITag _ReferenceSpeed;

		public ITag ReferenceSpeed
		{
			get => _ReferenceSpeed;
			internal set
			{
				if (Equals(_ReferenceSpeed, value)) return;
				_ReferenceSpeed = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Variable1ID through Variable10ID have private setters and no ITag counterpart in this
		/// class. They are exposed only as numbers read from the motor.
		/// </summary>
		private int? _Variable1ID;

		public int? Variable1ID
		{
			get => _Variable1ID;
			private set
			{
				if (Equals(_Variable1ID, value)) return;
				_Variable1ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Variable2ID;

		public int? Variable2ID
		{
			get => _Variable2ID;
			private set
			{
				if (Equals(_Variable2ID, value)) return;
				_Variable2ID = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Variable4ID is declared before Variable3ID. Declaration order has no effect on
		/// behaviour, since each property uses its own backing field.
		/// </summary>
		private int? _Variable4ID;

		public int? Variable4ID
		{
			get => _Variable4ID;
			private set
			{
				if (Equals(_Variable4ID, value)) return;
				_Variable4ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Variable3ID;

		public int? Variable3ID
		{
			get => _Variable3ID;
			private set
			{
				if (Equals(_Variable3ID, value)) return;
				_Variable3ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Variable5ID;

		public int? Variable5ID
		{
			get => _Variable5ID;
			private set
			{
				if (Equals(_Variable5ID, value)) return;
				_Variable5ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Variable6ID;

		public int? Variable6ID
		{
			get => _Variable6ID;
			private set
			{
				if (Equals(_Variable6ID, value)) return;
				_Variable6ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Variable7ID;

		public int? Variable7ID
		{
			get => _Variable7ID;
			private set
			{
				if (Equals(_Variable7ID, value)) return;
				_Variable7ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Variable8ID;

		public int? Variable8ID
		{
			get => _Variable8ID;
			private set
			{
				if (Equals(_Variable8ID, value)) return;
				_Variable8ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Variable9ID;

		public int? Variable9ID
		{
			get => _Variable9ID;
			private set
			{
				if (Equals(_Variable9ID, value)) return;
				_Variable9ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Variable10ID;

		public int? Variable10ID
		{
			get => _Variable10ID;
			private set
			{
				if (Equals(_Variable10ID, value)) return;
				_Variable10ID = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Status IDs come in the same ten slots as the Status tags below. Slot N's ID, tag and
		/// alarm flag share the number N.
		/// </summary>
		private int? _Status1ID;

		public int? Status1ID
		{
			get => _Status1ID;
			private set
			{
				if (Equals(_Status1ID, value)) return;
				_Status1ID = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Descriptions use the same ordinal string check as DriveTypeName, so only a byte-wise
		/// difference, or a change to or from null, raises a notification.
		/// </summary>
		private string _Status1Description;

		public string Status1Description
		{
			get => _Status1Description;
			private set
			{
				if (string.Equals(_Status1Description, value, StringComparison.Ordinal)) return;
				_Status1Description = value;
				OnPropertyChanged();
			}
		}

		private int? _Status2ID;

		public int? Status2ID
		{
			get => _Status2ID;
			private set
			{
				if (Equals(_Status2ID, value)) return;
				_Status2ID = value;
				OnPropertyChanged();
			}
		}

		private string _Status2Description;

		public string Status2Description
		{
			get => _Status2Description;
			private set
			{
				if (string.Equals(_Status2Description, value, StringComparison.Ordinal)) return;
				_Status2Description = value;
				OnPropertyChanged();
			}
		}

		private int? _Status3ID;

		public int? Status3ID
		{
			get => _Status3ID;
			private set
			{
				if (Equals(_Status3ID, value)) return;
				_Status3ID = value;
				OnPropertyChanged();
			}
		}

		private string _Status3Description;

		public string Status3Description
		{
			get => _Status3Description;
			private set
			{
				if (string.Equals(_Status3Description, value, StringComparison.Ordinal)) return;
				_Status3Description = value;
				OnPropertyChanged();
			}
		}

		private int? _Status4ID;

		public int? Status4ID
		{
			get => _Status4ID;
			private set
			{
				if (Equals(_Status4ID, value)) return;
				_Status4ID = value;
				OnPropertyChanged();
			}
		}

		private string _Status4Description;

		public string Status4Description
		{
			get => _Status4Description;
			private set
			{
				if (string.Equals(_Status4Description, value, StringComparison.Ordinal)) return;
				_Status4Description = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// From this slot on, a status has only an ID, a tag and an alarm flag, with no
		/// description.
		/// </summary>
		private int? _Status5ID;

		public int? Status5ID
		{
			get => _Status5ID;
			private set
			{
				if (Equals(_Status5ID, value)) return;
				_Status5ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Status6ID;

		public int? Status6ID
		{
			get => _Status6ID;
			private set
			{
				if (Equals(_Status6ID, value)) return;
				_Status6ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Status7ID;

		public int? Status7ID
		{
			get => _Status7ID;
			private set
			{
				if (Equals(_Status7ID, value)) return;
				_Status7ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Status8ID;

		public int? Status8ID
		{
			get => _Status8ID;
			private set
			{
				if (Equals(_Status8ID, value)) return;
				_Status8ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Status9ID;

		public int? Status9ID
		{
			get => _Status9ID;
			private set
			{
				if (Equals(_Status9ID, value)) return;
				_Status9ID = value;
				OnPropertyChanged();
			}
		}

		private int? _Status10ID;

		public int? Status10ID
		{
			get => _Status10ID;
			private set
			{
				if (Equals(_Status10ID, value)) return;
				_Status10ID = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Status tags have internal setters, like the other resolved tags. Each one is null until
		/// assigned from inside the assembly, whether or not its StatusNID has a value.
		/// </summary>
		private ITag _Status1;

		public ITag Status1
		{
			get => _Status1;
			internal set
			{
				if (Equals(_Status1, value)) return;
				_Status1 = value;
				OnPropertyChanged();
			}
		}

		private ITag _Status2;

		public ITag Status2
		{
			get => _Status2;
			internal set
			{
				if (Equals(_Status2, value)) return;
				_Status2 = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Status4 is declared before Status3, which is harmless for the same reason as the
		/// Variable IDs.
		/// </summary>
		private ITag _Status4;

		public ITag Status4
		{
			get => _Status4;
			internal set
			{
				if (Equals(_Status4, value)) return;
				_Status4 = value;
				OnPropertyChanged();
			}
		}

		private ITag _Status3;

		public ITag Status3
		{
			get => _Status3;
			internal set
			{
				if (Equals(_Status3, value)) return;
				_Status3 = value;
				OnPropertyChanged();
			}
		}

		private ITag _Status5;

		public ITag Status5
		{
			get => _Status5;
			internal set
			{
				if (Equals(_Status5, value)) return;
				_Status5 = value;
				OnPropertyChanged();
			}
		}

		private ITag _Status6;

		public ITag Status6
		{
			get => _Status6;
			internal set
			{
				if (Equals(_Status6, value)) return;
				_Status6 = value;
				OnPropertyChanged();
			}
		}

		private ITag _Status7;

		public ITag Status7
		{
			get => _Status7;
			internal set
			{
				if (Equals(_Status7, value)) return;
				_Status7 = value;
				OnPropertyChanged();
			}
		}

		private ITag _Status8;

		public ITag Status8
		{
			get => _Status8;
			internal set
			{
				if (Equals(_Status8, value)) return;
				_Status8 = value;
				OnPropertyChanged();
			}
		}

		private ITag _Status9;

		public ITag Status9
		{
			get => _Status9;
			internal set
			{
				if (Equals(_Status9, value)) return;
				_Status9 = value;
				OnPropertyChanged();
			}
		}

		private ITag _Status10;

		public ITag Status10
		{
			get => _Status10;
			internal set
			{
				if (Equals(_Status10, value)) return;
				_Status10 = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Alarm flags are plain bools compared with ==. Writing true over true is skipped, and
		/// only a flip between true and false notifies.
		/// </summary>
		private bool _AlarmStatusValue1;

		public bool AlarmStatusValue1
		{
			get => _AlarmStatusValue1;
			internal set
			{
				if (_AlarmStatusValue1 == value) return;
				_AlarmStatusValue1 = value;
				OnPropertyChanged();
			}
		}

		private bool _AlarmStatusValue2;

		public bool AlarmStatusValue2
		{
			get => _AlarmStatusValue2;
			internal set
			{
				if (_AlarmStatusValue2 == value) return;
				_AlarmStatusValue2 = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// As with the other numbered groups, slot 4 is declared before slot 3 without any effect
		/// on behaviour.
		/// </summary>
		private bool _AlarmStatusValue4;

		public bool AlarmStatusValue4
		{
			get => _AlarmStatusValue4;
			internal set
			{
				if (_AlarmStatusValue4 == value) return;
				_AlarmStatusValue4 = value;
				OnPropertyChanged();
			}
		}

		private bool _AlarmStatusValue3;

		public bool AlarmStatusValue3
		{
			get => _AlarmStatusValue3;
			internal set
			{
				if (_AlarmStatusValue3 == value) return;
				_AlarmStatusValue3 = value;
				OnPropertyChanged();
			}
		}

		private bool _AlarmStatusValue5;

		public bool AlarmStatusValue5
		{
			get => _AlarmStatusValue5;
			internal set
			{
				if (_AlarmStatusValue5 == value) return;
				_AlarmStatusValue5 = value;
				OnPropertyChanged();
			}
		}

		private bool _AlarmStatusValue6;

		public bool AlarmStatusValue6
		{
			get => _AlarmStatusValue6;
			internal set
			{
				if (_AlarmStatusValue6 == value) return;
				_AlarmStatusValue6 = value;
				OnPropertyChanged();
			}
		}

		private bool _AlarmStatusValue7;

		public bool AlarmStatusValue7
		{
			get => _AlarmStatusValue7;
			internal set
			{
				if (_AlarmStatusValue7 == value) return;
				_AlarmStatusValue7 = value;
				OnPropertyChanged();
			}
		}

		private bool _AlarmStatusValue8;

		public bool AlarmStatusValue8
		{
			get => _AlarmStatusValue8;
			internal set
			{
				if (_AlarmStatusValue8 == value) return;
				_AlarmStatusValue8 = value;
				OnPropertyChanged();
			}
		}

		private bool _AlarmStatusValue9;

		public bool AlarmStatusValue9
		{
			get => _AlarmStatusValue9;
			internal set
			{
				if (_AlarmStatusValue9 == value) return;
				_AlarmStatusValue9 = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The last alarm slot. The constructor copies all ten flags from the motor, so the
		/// defaults apply only to instances built with the parameterless constructor.
		/// </summary>
		private bool _AlarmStatusValue10;

		public bool AlarmStatusValue10
		{
			get => _AlarmStatusValue10;
			internal set
			{
				if (_AlarmStatusValue10 == value) return;
				_AlarmStatusValue10 = value;
				OnPropertyChanged();
			}
		}

		#endregion Public Property
	}
}
