/*
 * Describes one property of a controller block for serialization and change notification. It holds
 * the controller, application and block as both a Guid and a display string, plus the property
 * name and its current value. Each setter returns early when the new value equals the old one, so
 * listeners hear only real changes. GetKey turns the identifying fields into an address.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;
using System.Diagnostics;

namespace Quaveno.Service.Shared.ProcessDisplay
{
	[DataContract]
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public class BlockProperty : PropertyChangedNotifier
	{
		[DataMember]
		public string Name { get => _name; set { if (string.Equals(_name, value)) return; _name = value; OnPropertyChanged(); } }
		[DataMember]
		public Guid ControllerID { get => _controllerID; set { if (_controllerID == value) return; _controllerID = value; OnPropertyChanged(); } }
		[DataMember]
		public string Controller { get => _controller; set { if (string.Equals(_controller, value)) return; _controller = value; OnPropertyChanged(); } }
		[DataMember]
		public Guid ApplicationID { get => _applicationID; set { if (_applicationID == value) return; _applicationID = value; OnPropertyChanged(); } }
		[DataMember]
		public string Application { get => _application; set { if (string.Equals(_application, value)) return; _application = value; OnPropertyChanged(); } }
		[DataMember]
		public Guid BlockID { get => _blockID; set { if (_blockID == value) return; _blockID = value; OnPropertyChanged(); } }
		[DataMember]
		public string Block { get => _block; set { if (string.Equals(_block, value)) return; _block = value; OnPropertyChanged(); } }
		[DataMember]
		public string Property { get => _property; set { if (string.Equals(_property, value)) return; _property = value; OnPropertyChanged(); } }
		/// <summary>
		/// object.Equals(a, b) handles null on either side and compares boxed values by type, so
		/// setting a boxed 3.0 over a boxed 3 counts as a change and raises a notification.
		/// </summary>
		[DataMember]
		public object Value { get => _value; set { if (Equals(_value, value)) return; _value = value; OnPropertyChanged(); } }

		/// <summary>
		/// The key is built only from the two IDs, the block ID rendered as a string and the
		/// property name. Editing Name, Controller, Application or Block leaves the key unchanged.
		/// </summary>
		public AddressKey GetKey()
		{
			return AddressKey.Create(Ralronix.Domain.Common.Entities.ObjectType.ControllerBlock, ControllerID, ApplicationID, BlockID.ToString(), Property);
		}

		// private
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Guid _controllerID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _controller;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Guid _applicationID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _application;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Guid _blockID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _block;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _property;
		private object _value;
	}
}
