/*
 * Carries the fields needed to create a user as a serialization data contract. Each property is a
 * [DataMember] with a fixed Order, so members are written in the declared sequence from 1 to 25.
 * DataAnnotations attributes declare the rules that any validator reading them applies, and
 * [Display] names each field through the Strings resources. Every setter follows the same pattern:
 * it compares the incoming value with the stored one and returns early when they match, so
 * OnPropertyChanged fires only on a real change. No property reads or writes another, so
 * properties can be set in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// DTO used to create Users
    /// </summary>
    [DataContract]
    public class UserCreateDTO : DataValidatingModel, IUser
    {//Warning!!! - if you add a new property to this DTO, it is also necessary to add a property to UserUpdateDTO
      //In the update DTO for non null fields the mapping algorithm sets those fields before any value was loaded from the DB.

        private int m_ID;
        private string m_Username;
        private string m_Name;
        private string m_Email;
        private string m_PhoneNumber;
        private DateTime m_CreatedTimestamp;
        private DateTime m_EditedTimestamp;
        private int? m_CountryId;
        private string m_CountryName;
        private int? m_MillId;
        private string m_MillName;
        private UserType m_Type;
        private bool m_Enabled;
        private bool m_AllowUIAccess;
        private int m_UserGroupID;
        private UserGroup m_UserGroup;
        /// <summary>
        /// Starts true, so a DTO built with new uses the user-type definition until a caller clears
        /// it. DataContractSerializer creates objects without running field initializers, so a
        /// deserialized instance takes its value only from the incoming UseUserTypeDefinition
        /// member, and is false if that member is absent.
        /// </summary>
        private bool m_UseUserTypeDefinition = true;
        private string m_Password;
        private string m_PasswordSalt;
        private int? m_StartupMenuID;
        private int? m_PointOfInterestID;
        private int? m_CompanyID;
        private string m_CompanyName;
        private int? m_PositionHeldID;
        private string m_PositionHeldName;

        /// <summary>
        /// [Required] on a non-nullable int never fails, because the value cannot be null, so an ID
        /// of 0 passes validation.
        /// </summary>
        [DataMember(Order = 1)]
        [Required]
        public int ID
        {
            get => m_ID;
            set
            {
                if (m_ID == value)
                    return;
                m_ID = value;
                OnPropertyChanged( "ID" );
            }
        }

        /// <summary>
        /// Because AllowEmptyStrings is false, null, empty and whitespace-only usernames all fail
        /// validation.
        /// </summary>
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false)]
        [Display(ResourceType = typeof(Strings), Name = "Username")]
        public string Username
        {
            get => m_Username;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "bob" to "Bob" counts as a
                // change and raises the notification, while assigning the same text again does
                // not. Null equals null, so assigning null on a fresh instance does nothing.
                if (string.Equals(m_Username, value, StringComparison.Ordinal))
                    return;
                m_Username = value;
                OnPropertyChanged("Username");
            }
        }

        [DataMember(Order = 3)]
        [Required(AllowEmptyStrings = false)]
        [Display(ResourceType = typeof(Strings), Name = "Name")]
        public string Name
        {
            get => m_Name;
            set
            {
                if (string.Equals(m_Name, value, StringComparison.Ordinal))
                    return;
                m_Name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// [EmailAddress] accepts null, so the [Required] above is what rejects a missing or blank
        /// address, and both must pass for the DTO to be valid.
        /// </summary>
        [DataMember(Order = 4)]
        [Required(AllowEmptyStrings = false)]
        [Display(ResourceType = typeof(Strings), Name = "Email")]
        [EmailAddress]
        public string Email
        {
            get => m_Email;
            set
            {
                if (string.Equals(m_Email, value, StringComparison.Ordinal))
                    return;
                m_Email = value;
                OnPropertyChanged("Email");
            }
        }

        /// <summary>
        /// There is no [Required] here and [Phone] treats null as valid, so the phone number is
        /// optional and its format is checked only when a value is present.
        /// </summary>
        [DataMember(Order = 5)]
        [DataType(DataType.PhoneNumber)]
        [Display(ResourceType = typeof(Strings), Name = "PhoneNumber")]
        [Phone]
        public string PhoneNumber
        {
            get => m_PhoneNumber;
            set
            {
                if (string.Equals(m_PhoneNumber, value, StringComparison.Ordinal))
                    return;
                m_PhoneNumber = value;
                OnPropertyChanged("PhoneNumber");
            }
        }

        [DataMember(Order = 6)]
        [Display( ResourceType = typeof( Strings ), Name = "CreatedTimestamp" )]
        public DateTime CreatedTimestamp
        {
            get => m_CreatedTimestamp;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so assigning the same tick
                // count with a different Kind is treated as no change and keeps the old Kind.
                if (DateTime.Equals(m_CreatedTimestamp, value))
                    return;
                m_CreatedTimestamp = value;
                OnPropertyChanged( "CreatedTimestamp" );
            }
        }

        [DataMember(Order = 7)]
        [Display(ResourceType = typeof(Strings), Name = "EditedTimestamp")]
        public DateTime EditedTimestamp
        {
            get => m_EditedTimestamp;
            set
            {
                if (DateTime.Equals(m_EditedTimestamp, value))
                    return;
                m_EditedTimestamp = value;
                OnPropertyChanged( "EditedTimestamp" );
            }
        }

        [DataMember(Order = 8)]
        [Display(ResourceType = typeof(Strings), Name = "Country")]
        public int? CountryId
        {
            get => m_CountryId;
            set
            {
                // The guard reads through the property, which returns m_CountryId, and uses lifted
                // nullable equality. null == null is true and returns early, while null against 5
                // is false and stores the value. The other nullable IDs below behave the same way.
                if (CountryId == value)
                    return;
              m_CountryId = value;
              OnPropertyChanged( "CountryId" );
            }
        }

        /// <summary>
        /// CountryName has the same Display name as CountryId, so both show the Country label.
        /// Setting one leaves the other unchanged.
        /// </summary>
        [DataMember(Order = 9)]
        [Display(ResourceType = typeof(Strings), Name = "Country")]
        public string CountryName
        {
            get => m_CountryName;
            set
            {
                if (string.Equals(m_CountryName, value, StringComparison.Ordinal))
                    return;
                m_CountryName = value;
                OnPropertyChanged("CountryName");
            }
        }

        [DataMember(Order = 10)]
        [Display(ResourceType = typeof(Strings), Name = "Mill")]
        public int? MillId
        {
            get => m_MillId;
            set
            {
                if (MillId == value)
                    return;
                m_MillId = value;
                OnPropertyChanged("MillId");
            }
        }

        [DataMember(Order = 11)]
        [Display(ResourceType = typeof(Strings), Name = "Mill")]
        public string MillName
        {
            get => m_MillName;
            set
            {
                if (string.Equals(m_MillName, value, StringComparison.Ordinal))
                    return;
                m_MillName = value;
                OnPropertyChanged("MillName");
            }
        }

        #region User type
        [DataMember(Order = 12)]
        [Display( ResourceType = typeof( Strings ), Name = "UserType" )]
        public UserType Type
        {
            get => m_Type;
            set
            {
                if (m_Type == value)
                    return;
                m_Type = value;
                OnPropertyChanged( "Type" );
            }
        }

        [DataMember(Order = 13)]
        [Display(ResourceType = typeof(Strings), Name = "Enabled")]
        public bool Enabled
        {
            get => m_Enabled;
            set
            {
                if (m_Enabled == value)
                    return;
                m_Enabled = value;
                OnPropertyChanged( "Enabled" );
            }
        }

        [DataMember(Order = 14)]
        [Display(ResourceType = typeof(Strings), Name = "AllowUiAccess")]
        public bool AllowUIAccess
        {
            get => m_AllowUIAccess;
            set
            {
                if (m_AllowUIAccess == value)
                    return;
                m_AllowUIAccess = value;
                OnPropertyChanged( "AllowUIAccess" );
            }
        }

        /// <summary>
        /// Range(1, int.MaxValue) turns an unset UserGroupID into a validation error: the default 0
        /// fails and 1 passes. This attribute, not [Required], enforces presence, because
        /// [Required] on an int cannot fail.
        /// </summary>
        [DataMember(Order = 15)]
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "ItemWasNotFoundFormat")]
        [Display(ResourceType = typeof(Strings), Name = "UserGroup")]
        public int UserGroupID
        {
            get => m_UserGroupID;
            set
            {
                if (m_UserGroupID == value)
                    return;
                m_UserGroupID = value;
                OnPropertyChanged( "UserGroupID" );
            }
        }

        [DataMember(Order = 16)]
        [Display(ResourceType = typeof(Strings), Name = "UserGroup")]
        public UserGroup UserGroup
        {
            get => m_UserGroup;
            set
            {
                // The static object.Equals handles null: two nulls count as equal, and a null on
                // only one side does not. Otherwise the result follows the Equals that UserGroup
                // uses, which is reference identity unless that type overrides it.
                if (Equals(m_UserGroup, value))
                    return;
                m_UserGroup = value;
                OnPropertyChanged( "UserGroup" );
            }
        }

        [DataMember(Order = 17)]
        [Display(ResourceType = typeof(Strings), Name = "UseUserTypeDefinition")]
        public bool UseUserTypeDefinition
        {
            get => m_UseUserTypeDefinition;
            set
            {
                if (m_UseUserTypeDefinition == value)
                    return;
                m_UseUserTypeDefinition = value;
                OnPropertyChanged( "UseUserTypeDefinition" );
            }
        }
        #endregion
        #region Login-related
        /// <summary>
        /// The password is required and may have at most 255 characters; MaxLength on a string
        /// counts characters, not bytes.
        /// </summary>
        [DataMember(Order = 18)]
        [Required]
        [MaxLength(255)]
        [Display(ResourceType = typeof(Strings), Name = "Password")]
        public string Password
        {
            get => m_Password;
            set
            {
                if (string.Equals(m_Password, value, StringComparison.Ordinal))
                    return;
                m_Password = value;
                OnPropertyChanged("Password");
            }
        }

        /// <summary>
        /// The salt has the same Display name as Password, so validation messages for a missing
        /// salt, or one longer than 100 characters, name the same field.
        /// </summary>
        [DataMember(Order = 19)]
        [Required]
        [MaxLength(100)]
        [Display(ResourceType = typeof(Strings), Name = "Password")]
        public string PasswordSalt
        {
            get => m_PasswordSalt;
            set
            {
                if (string.Equals(m_PasswordSalt, value, StringComparison.Ordinal))
                    return;
                m_PasswordSalt = value;
                OnPropertyChanged("PasswordSalt");
            }
        }
      #endregion
        #region Directory-related
        /// <summary>
        /// The IDs in this region are nullable and have no [Required], so null is a valid "not set"
        /// value. Each name property next to an ID is stored separately and is not derived from it.
        /// </summary>
        [DataMember(Order = 20)]
        [Display( ResourceType = typeof( Strings ), Name = "StartupMenu" )]
        public int? StartupMenuID
        {
            get => m_StartupMenuID;
            set
            {
                if (StartupMenuID == value)
                    return;
                m_StartupMenuID = value;
                OnPropertyChanged( "StartupMenuID" );
            }
        }

        [DataMember(Order = 21)]
        [Display(ResourceType = typeof(Strings), Name = "PointOfInterest")]
        public int? PointOfInterestID
        {
            get => m_PointOfInterestID;
            set
            {
                if (PointOfInterestID == value)
                    return;
                m_PointOfInterestID = value;
                OnPropertyChanged( "PointOfInterestID" );
            }
        }

        [DataMember(Order = 22)]
        [Display(ResourceType = typeof(Strings), Name = "Company")]
        public int? CompanyID
        {
            get => m_CompanyID;
            set
            {
                if (CompanyID == value)
                    return;
                m_CompanyID = value;
                OnPropertyChanged("CompanyID");
            }
        }

        [DataMember(Order = 23)]
        [Display(ResourceType = typeof(Strings), Name = "Company")]
        public string CompanyName
        {
            get => m_CompanyName;
            set
            {
                if (string.Equals(m_CompanyName, value, StringComparison.Ordinal))
                    return;
                m_CompanyName = value;
                OnPropertyChanged("CompanyName");
            }
        }

        [DataMember(Order = 24)]
        [Display(ResourceType = typeof(Strings), Name = "PositionHeld")]
        public int? PositionHeldID
        {
            get => m_PositionHeldID;
            set
            {
                if (PositionHeldID == value)
                    return;
                m_PositionHeldID = value;
                OnPropertyChanged("PositionHeldID");
            }
        }

        [DataMember(Order = 25)]
        [Display(ResourceType = typeof(Strings), Name = "PositionHeld")]
        public string PositionHeldName
        {
            get => m_PositionHeldName;
            set
            {
                if (string.Equals(m_PositionHeldName, value, StringComparison.Ordinal))
                    return;
                m_PositionHeldName = value;
                OnPropertyChanged("PositionHeldName");
            }
        }
        #endregion
    }
}
