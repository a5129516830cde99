using System;
namespace Quaveno.Service.Shared.Configuration.DatabaseManagement.Mappings
{
	/// <summary>
	/// Account record for one user. It holds the stored password and salt side by side, so both
	/// must be written together.
	/// </summary>
	public class CFGUser : AbstractMap
	{

		/// <summary>
		/// Primary Key. User ID.
		/// </summary>
		public int IdUser { get; set; }

		/// <summary>
		/// FK informa qual empresa o usuÃ¡rio estÃ¡ associado cfgCompany
		/// </summary>
		public int? IdCompany { get; set; }

		/// <summary>
		/// Separate from Enabled, so an enabled account can still be kept away from the UI.
		/// </summary>
		public bool AllowUIAccess { get; set; }

		/// <summary>
		/// Full name
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Username for access
		/// </summary>
		public string Username { get; set; }

		/// <summary>
		/// Username's password
		/// </summary>
		public string Password { get; set; }

		/// <summary>
		/// chave matemÃ¡tica que decripta a senha
		/// </summary>
		public string PasswordSalt { get; set; }

		/// <summary>
		/// 0-Change is not forced 1-Change is forced
		/// </summary>
		public bool ForceChangePassword { get; set; }

		/// <summary>
		/// 0 - Inactive, 1 - Active
		/// </summary>
		public bool Enabled { get; set; }

		/// <summary>
		/// 0 - Undefined, 1 - Male, 2 - Female
		/// </summary>
		public int Gender { get; set; }

		/// <summary>
		/// Birthday
		/// </summary>
		public DateTime? BirthDay { get; set; }

		/// <summary>
		/// Education level Identification. Available at cfgGeneric
		/// </summary>
		public int EducationLevel { get; set; }

		/// <summary>
		/// Email used for system notification
		/// </summary>
		public string Email { get; set; }

		/// <summary>
		/// Phone for contact
		/// </summary>
		public string PhoneNumber { get; set; }

		/// <summary>
		/// Timestampe of starting day at the company.
		/// </summary>
		public DateTime? StartTimestamp { get; set; }

		/// <summary>
		/// OLE object to keep user's photo or work's image.
		/// </summary>
		public byte[] Photo { get; set; }

		/// <summary>
		/// FK to Users Type cfgUsersType
		/// </summary>
		public int IdUsersType { get; set; }

		/// <summary>
		/// If true uses the grants specified at the cfgUserType for the access to modules.
		/// </summary>
		public bool UseUsersTypeDefinition { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module01 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module02 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module03 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module04 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module05 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module06 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module07 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module08 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module09 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module10 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module11 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module12 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module13 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module14 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module15 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module16 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module17 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module18 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module19 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module20 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module21 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module22 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module23 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module24 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module25 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module26 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module27 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module28 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module29 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module30 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module31 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module32 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module33 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module34 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module35 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module36 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module37 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module38 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module39 { get; set; }

		/// <summary>
		/// Defines grants for the user for this module
		/// </summary>
		public int Module40 { get; set; }

		/// <summary>
		/// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
		/// </summary>
		public System.DateTime CreatedTimestamp { get; set; }

		/// <summary>
		/// 0 - No document module installed +000 Documents 0x0001 installed  +000 Documents 0x0002 installed +000 Equipments 0x0004 installed +000 P&ID Drawings 0x0008 installed     
		///POs
		/// </summary>
		public int Documentations { get; set; }

		/// <summary>
		/// Which startup menu the user should see
		/// </summary>
		public int? IdStartupMenu { get; set; }

		/// <summary>
		/// 0 = Hide/ 1 - Show menu bar
		/// </summary>
		public bool ShowMenuBar { get; set; }

		/// <summary>
		/// 0 = Hide/ 1 - Show last 15 accessed.
		/// </summary>
		public bool ShowMostFrequentlyAccessed { get; set; }

		/// <summary>
		/// 0 = English/ 1 - Norwegian
		/// </summary>
		public byte? Language { get; set; }

		/// <summary>
		/// Last edition timestamp
		/// </summary>
		public DateTime EditedTimestamp { get; set; }

		/// <summary>
		/// 0 - Customer, 1 - Support, 2 - Admin, 3 - System
		/// </summary>
		public byte UserType { get; set; }

		/// <summary>
		/// Default Ralronix mill if valid
		/// </summary>
		public int? IdMill { get; set; }

		/// <summary>
		/// FK to Country
		/// </summary>
		public int? IdCountry { get; set; }

		/// <summary>
		/// Nullable reference; null means no point of interest is set.
		/// </summary>
		public int? IdPointOfInterest { get; set; }

		/// <summary>
		/// Xml with all user specific preferences
		/// </summary>
		public string UserPreferences { get; set; }

		/// <summary>
		/// Nullable reference; null means no position is recorded.
		/// </summary>
		public int? IdPositionHeld { get; set; }

	}
}
