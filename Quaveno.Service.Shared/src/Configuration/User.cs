/*
 * Defines the serializable user record that carries identity, contact data, organisation links and
 * access flags across the data contract. Each property wraps a private field, and its setter
 * returns early when the new value equals the stored one, so OnPropertyChanged fires only for real
 * changes and repeated assignments stay silent. No getter computes anything: each value is
 * whatever was last set or deserialized. Display, EmailAddress and Phone attributes supply labels
 * and format rules for DataAnnotations-based validation and UI, while the DataMember orders fix
 * the serialized layout.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
	/// <summary>
	/// Derives from DataValidatingModel, through which OnPropertyChanged is inherited, and
	/// implements IUser; the serialized members are numbered 1 to 22 in declaration order.
	/// </summary>
	[DataContract]
	public class User
		: DataValidatingModel
			, IUser
		{
		/// <summary>
		/// Backing fields are hidden from the debugger so watch windows show only the properties,
		/// which hold the same values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _username;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _email;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _phoneNumber;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _createdTimestamp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _editedTimestamp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _countryId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _countryName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _millId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _millName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private UserType _type;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _enabled;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _allowUIAccess;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _userGroupID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private UserGroup _userGroup;
		/// <summary>
		/// Starts true for objects built with new; DataContractSerializer skips field initializers,
		/// so a deserialized instance gets false unless the payload sets this member.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _useUserTypeDefinition=true;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _forceChangePassword;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _companyID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _companyName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _positionHeldID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _positionHeldName;
		/// <summary>
		/// IsRequired makes deserialization fail when ID is absent, and the same holds for Username
		/// and Name, while members 4 to 22 may be missing and keep their default.
		/// </summary>
		[DataMember(Order = 1, IsRequired = true)]
		public int ID {
			get => _id;
			set
			{
				if (_id == value)
					return;

				_id = value;
				OnPropertyChanged(nameof(ID));
			}
		}
		[DataMember(Order = 2, IsRequired = true)]
		[Display(Name = nameof (Strings.Username), ResourceType = typeof (Strings))]
		public string Username {
			get => _username;
			set
			{
				// Ordinal, case-sensitive comparison: changing "admin" to "Admin" raises a
				// notification, and null and the empty string count as different values.
				if (string.Equals(_username, value, StringComparison.Ordinal))
					return;

				_username = value;
				OnPropertyChanged(nameof(Username));
			}
		}
		[DataMember(Order = 3, IsRequired = true)]
		[Display(Name = nameof (Strings.Name), ResourceType = typeof (Strings))]
		public string Name {
			get => _name;
			set
			{
				if (string.Equals(_name, value, StringComparison.Ordinal))
					return;

				_name = value;
				OnPropertyChanged(nameof(Name));
			}
		}
		[DataMember(Order = 4)]
		[Display(Name = nameof (Strings.Email), ResourceType = typeof (Strings))]
		[EmailAddress]
		public string Email {
			get => _email;
			set
			{
				if (string.Equals(_email, value, StringComparison.Ordinal))
					return;

				_email = value;
				OnPropertyChanged(nameof(Email));
			}
		}
		[DataMember(Order = 5)]
		[DataType(DataType.PhoneNumber)]
		[Display(Name = nameof(Strings.PhoneNumber), ResourceType = typeof(Strings))]
		[Phone]
		public string PhoneNumber {
			get => _phoneNumber;
			set
			{
				if (string.Equals(_phoneNumber, value, StringComparison.Ordinal))
					return;

				_phoneNumber = value;
				OnPropertyChanged(nameof(PhoneNumber));
			}
		}
		[DataMember(Order = 6)]
		public DateTime CreatedTimestamp {
			get => _createdTimestamp;
			set
			{
				// DateTime.Equals compares ticks only, so a value with the same ticks but another
				// Kind is treated as unchanged and the old Kind is kept.
				if (DateTime.Equals(_createdTimestamp, value))
					return;

				_createdTimestamp = value;
				OnPropertyChanged(nameof(CreatedTimestamp));
			}
		}
		[DataMember(Order = 7)]
		public DateTime EditedTimestamp {
			get => _editedTimestamp;
			set
			{
				if (DateTime.Equals(_editedTimestamp, value))
					return;

				_editedTimestamp = value;
				OnPropertyChanged(nameof(EditedTimestamp));
			}
		}
		[DataMember(Order = 8)]
		public int? CountryId {
			get => _countryId;
			set
			{
				// Reads through the getter, which returns the field; null to null is no change,
				// while null to 0 is a change and notifies.
				if (Nullable.Equals(CountryId, value))
					return;

				_countryId = value;
				OnPropertyChanged(nameof(CountryId));
			}
		}
		/// <summary>
		/// CountryName is stored independently of CountryId; neither setter looks up or clears the
		/// other, and the same pairing applies to mill, company and position.
		/// </summary>
		[DataMember(Order = 9)]
		public string CountryName {
			get => _countryName;
			set
			{
				if (string.Equals(_countryName, value, StringComparison.Ordinal))
					return;

				_countryName = value;
				OnPropertyChanged(nameof(CountryName));
			}
		}
		[DataMember(Order = 10)]
		public int? MillId {
			get => _millId;
			set
			{
				if (Nullable.Equals(MillId, value))
					return;

				_millId = value;
				OnPropertyChanged(nameof(MillId));
			}
		}
		[DataMember(Order = 11)]
		public string MillName {
			get => _millName;
			set
			{
				if (string.Equals(_millName, value, StringComparison.Ordinal))
					return;

				_millName = value;
				OnPropertyChanged(nameof(MillName));
			}
		}
		/// <summary>
		/// Enum comparison is by underlying value, so assigning the same UserType again does
		/// nothing.
		/// </summary>
		[DataMember(Order = 12)]
		public UserType Type {
			get => _type;
			set
			{
				if (_type == value)
					return;

				_type = value;
				OnPropertyChanged(nameof(Type));
			}
		}
		[DataMember(Order = 13)]
		public bool Enabled {
			get => _enabled;
			set
			{
				if (_enabled == value)
					return;

				_enabled = value;
				OnPropertyChanged(nameof(Enabled));
			}
		}
		[DataMember(Order = 14)]
		public bool AllowUIAccess {
			get => _allowUIAccess;
			set
			{
				if (_allowUIAccess == value)
					return;

				_allowUIAccess = value;
				OnPropertyChanged(nameof(AllowUIAccess));
			}
		}
		/// <summary>
		/// Setting UserGroupID does not touch UserGroup, nor the reverse; the two can disagree
		/// unless the caller sets both.
		/// </summary>
		[DataMember(Order = 15)]
		public int UserGroupID {
			get => _userGroupID;
			set
			{
				if (_userGroupID == value)
					return;

				_userGroupID = value;
				OnPropertyChanged(nameof(UserGroupID));
			}
		}
		[DataMember(Order = 16)]
		public UserGroup UserGroup {
			get => _userGroup;
			set
			{
				// Static object.Equals treats two nulls as equal and otherwise defers to
				// UserGroup's Equals, which is reference equality unless UserGroup overrides it.
				if (Equals(_userGroup, value))
					return;

				_userGroup = value;
				OnPropertyChanged(nameof(UserGroup));
			}
		}
		[DataMember(Order = 17)]
		public bool UseUserTypeDefinition {
			get => _useUserTypeDefinition;
			set
			{
				if (_useUserTypeDefinition == value)
					return;

				_useUserTypeDefinition = value;
				OnPropertyChanged(nameof(UseUserTypeDefinition));
			}
		}
		[DataMember(Order = 18)]
		public bool ForceChangePassword {
			get => _forceChangePassword;
			set
			{
				if (_forceChangePassword == value)
					return;

				_forceChangePassword = value;
				OnPropertyChanged(nameof(ForceChangePassword));
			}
		}
		[DataMember(Order = 19)]
		public int? CompanyID {
			get => _companyID;
			set
			{
				if (Nullable.Equals(CompanyID, value))
					return;

				_companyID = value;
				OnPropertyChanged(nameof(CompanyID));
			}
		}
		[DataMember(Order = 20)]
		public string CompanyName {
			get => _companyName;
			set
			{
				if (string.Equals(_companyName, value, StringComparison.Ordinal))
					return;

				_companyName = value;
				OnPropertyChanged(nameof(CompanyName));
			}
		}
		[DataMember(Order = 21)]
		public int? PositionHeldID {
			get => _positionHeldID;
			set
			{
				if (Nullable.Equals(PositionHeldID, value))
					return;

				_positionHeldID = value;
				OnPropertyChanged(nameof(PositionHeldID));
			}
		}
		[DataMember(Order = 22)]
		public string PositionHeldName {
			get => _positionHeldName;
			set
			{
				if (string.Equals(_positionHeldName, value, StringComparison.Ordinal))
					return;

				_positionHeldName = value;
				OnPropertyChanged(nameof(PositionHeldName));
			}
		}
	}
}
