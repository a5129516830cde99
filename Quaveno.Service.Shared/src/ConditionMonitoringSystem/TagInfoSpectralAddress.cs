using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Connector.Spectral;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    /// <inheritdoc />
    /// <summary>This class describes an asset tag spectral address.</summary>
    [DataContract]
    public class TagInfoSpectralAddress : DataValidatingModel, IEntity
    {
        /// <summary>This property gets/sets the tag address ID.</summary>
        [DataMember]
        public int ID
        {
            // These DataMember attributes set no Order, so DataContractSerializer writes the
            // members alphabetically by name. Renaming a property changes both its element name
            // and its position.
            get => id;
            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>This property gets/sets the owner tag ID.</summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.Tag), ResourceType = typeof(GalraTec.Strings))]
        public int TagID
        {
            // Required only rejects null, and an int is never null, so a TagID of 0 passes
            // annotation validation. The same holds for the enum properties Type and EngUnit.
            get => tagID;
            set
            {
                if (tagID == value)
                    return;

                tagID = value;
                OnPropertyChanged(nameof(TagID));
            }
        }

        /// <summary>This property gets/sets the address name.</summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false), System.ComponentModel.DataAnnotations.MaxLength(200)]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.Address), ResourceType = typeof(GalraTec.Strings))]
        public string Address
        {
            // The setter stores any string, including null, empty or longer than 200 characters.
            // Only the annotations, when validated, reject null, empty or whitespace-only values
            // and lengths over 200 (50 for Description).
            get => address;
            set
            {
                if (string.Equals(address, value, System.StringComparison.Ordinal))
                    return;

                address = value;
                OnPropertyChanged(nameof(Address));
            }
        }

        /// <summary>This property gets/sets the address description. It is used for display purposes.</summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false), System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.Description), ResourceType = typeof(GalraTec.Strings))]
        public string Description
        {
            get => description;
            set
            {
                if (string.Equals(description, value, System.StringComparison.Ordinal))
                    return;

                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        /// <summary>This property gets/sets the signal type.</summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.Type), ResourceType = typeof(GalraTec.Strings))]
        public SpectralType Type
        {
            get => spectralType;
            set
            {
                if (spectralType == value)
                    return;

                spectralType = value;
                // PossibleEngUnits has no setter and is computed from Type, so its change is
                // raised here for views bound to it. EngUnit keeps its value even when it is not
                // among the new possible units.
                OnPropertyChanged(nameof(PossibleEngUnits));
                OnPropertyChanged(nameof(Type));
            }
        }

        /// <summary>This property gets/sets the user ID that modified the address.</summary>
        [DataMember]
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value)
                    return;

                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>This property gets/sets the name of the user that modified the address.</summary>
        [DataMember]
        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (string.Equals(editedByName, value, System.StringComparison.Ordinal))
                    return;

                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        /// <summary>This property gets/sets the last edit timestamp of the address.</summary>
        [DataMember]
        public System.DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                if (System.DateTime.Equals(editedTimestamp, value))
                    return;

                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>This property gets/sets the Engineering Unit available.</summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.EngUnits), ResourceType = typeof(GalraTec.Strings))]
        public SpectralEngUnits EngUnit
        {
            get => engUnit;
            set
            {
                if (engUnit == value)
                    return;

                engUnit = value;
                // nameof with the type qualifier still yields "EngUnit", the same name the other
                // setters pass.
                OnPropertyChanged(nameof(TagInfoSpectralAddress.EngUnit));
            }
        }

        /// <summary>This property gets all the possible Engineering Unit available.</summary>
        public SpectralEngUnits[] PossibleEngUnits
        {
            get
            {
                // Each read builds a new array, so callers can change it without affecting later
                // reads. It is not a DataMember and is not serialized. For example, FFTRawAcc
                // gives { G } and FFTEnvVel gives { None }. Any other SpectralType value gives
                // millimeters and inches per second.
                switch (Type)
                {
                    case SpectralType.EnvelopeSignal:
                    case SpectralType.FFTEnvAcc:
                    case SpectralType.FFTEnvVel:
                        return new[] { SpectralEngUnits.None };
                    case SpectralType.FFTRawAcc:
                    case SpectralType.RawSignal:
                        return new[] { SpectralEngUnits.G };
                    default:
                        return new[] { SpectralEngUnits.MillimetersPerSecond, SpectralEngUnits.InchesPerSecond };
                }
            }
        }

        #region Private members

        /// <summary>Holds the value of <see cref="ID"/>.</summary>
        private int id;

        /// <summary>Holds the value of <see cref="TagID"/>.</summary>
        private int tagID;

        /// <summary>Holds the value of <see cref="Address"/>.</summary>
        private string address;

        /// <summary>Holds the value of <see cref="Description"/>.</summary>
        private string description;

        /// <summary>Holds the value of <see cref="Type"/>.</summary>
        private SpectralType spectralType;

        /// <summary>Holds the value of <see cref="EditedBy"/>.</summary>
        private int editedBy;

        /// <summary>Holds the value of <see cref="EditedByName"/>.</summary>
        private string editedByName;

        /// <summary>Holds the value of <see cref="EditedTimestamp"/>.</summary>
        private System.DateTime editedTimestamp;

        /// <summary>Holds the value of <see cref="EngUnit"/>.</summary>
        private SpectralEngUnits engUnit;

        #endregion Private members
    }
}
