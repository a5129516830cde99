using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    /// <inheritdoc />
    /// <summary>This class describes a Spectral data tag used for creating/updating purposes.</summary>
    [DataContract]
    public class TagInfoSpectralUpdateDTO : DataValidatingModel, IEntity
    {
        /// <summary>This property gets/sets the tag ID.</summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int ID
        {
            get => id;
            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>This property gets/sets the tag name.</summary>
        [DataMember(Order = 2)]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.SpectralTag), ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get => name;
            set
            {
                if (string.Equals(name, value, System.StringComparison.Ordinal))
                    return;

                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>This property gets/sets the tag speed ID.</summary>
        [DataMember(IsRequired = true, Order = 3)]
        public int? TagSpeedID
        {
            // IsRequired makes the element mandatory when DataContractSerializer reads this
            // contract. It may still carry a nil value, which leaves TagSpeedID null.
            get => tagSpeedID;
            set
            {
                // object.Equals on boxed nullables treats two nulls as equal and compares values
                // otherwise. Null to null stays silent, while null to 0 notifies.
                if (Equals(TagSpeedID, value))
                    return;

                tagSpeedID = value;
                OnPropertyChanged(nameof(TagSpeedID));
            }
        }

        /// <summary>This property gets/sets the tag speed name.</summary>
        [DataMember(Order = 4)]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.SpeedTag), ResourceType = typeof(GalraTec.Strings))]
        public string TagSpeedName
        {
            get => tagSpeedName;
            set
            {
                if (string.Equals(tagSpeedName, value, System.StringComparison.Ordinal))
                    return;

                tagSpeedName = value;
                OnPropertyChanged(nameof(TagSpeedName));
            }
        }

        /// <summary>This property gets/sets the Speed Unit.</summary>
        [DataMember(Order = 5)]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.SpeedUnit), ResourceType = typeof(GalraTec.Strings))]
        public int? SpeedUnit
        {
            get => speedUnit;
            set
            {
                if (Equals(SpeedUnit, value))
                    return;

                speedUnit = value;
                OnPropertyChanged(nameof(SpeedUnit));
            }
        }

        /// <summary>This property gets/sets the SpeedFactor.</summary>
        [DataMember(Order = 6)]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.SpeedFactor), ResourceType = typeof(GalraTec.Strings))]
        public float? SpeedFactor
        {
            get => speedFactor;
            set
            {
                // float.Equals treats NaN as equal to NaN, so setting NaN twice notifies once. By
                // contrast, the == check in NominalSpeed is false for NaN and notifies on every
                // NaN assignment.
                if (Equals(SpeedFactor, value))
                    return;

                speedFactor = value;
                OnPropertyChanged(nameof(SpeedFactor));
            }
        }

        /// <summary>This property gets/sets the Nominal Speed.</summary>
        [DataMember(Order = 7)]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(GalraTec.Strings.NominalSpeed), ResourceType = typeof(GalraTec.Strings))]
        public float NominalSpeed
        {
            get => nominalSpeed;
            set
            {
                if (nominalSpeed == value)
                    return;

                nominalSpeed = value;
                OnPropertyChanged(nameof(NominalSpeed));
            }
        }

        /// <summary>This property gets/sets the spectral bands for this tag to save.</summary>
        [DataMember(Order = 8)]
        public SpectralBandUpdateDTO[] BandsToSave
        {
            get => bandsToSave;
            set
            {
                // Arrays compare by reference. A new array with identical contents still notifies,
                // and changing elements in place raises nothing.
                if (Equals(BandsToSave, value))
                    return;

                bandsToSave = value;
                OnPropertyChanged(nameof(BandsToSave));
            }
        }

        /// <summary>This property gets/sets the spectral bands for this tag to delete.</summary>
        [DataMember(Order = 9)]
        public int[] BandsToDelete
        {
            get => bandsToDelete;
            set
            {
                if (Equals(BandsToDelete, value))
                    return;

                bandsToDelete = value;
                OnPropertyChanged(nameof(BandsToDelete));
            }
        }

        /// <summary>Allows for implicit conversion from <see cref="TagInfoSpectral"/>.</summary>
        public static implicit operator TagInfoSpectralUpdateDTO(TagInfoSpectral model)
        {
            // model must not be null, since reading model.ID throws on null. Only ID and Name are
            // copied. The speed fields, NominalSpeed and both band arrays keep their defaults
            // (null or 0), and model.Bands is not carried over.
            return new TagInfoSpectralUpdateDTO {
                                                    ID = model.ID,
                                                    Name = model.Name
                                                };
        }

        #region Private members

        /// <summary>Holds the value of <see cref="ID"/>.</summary>
        private int id;

        /// <summary>Holds the value of <see cref="Name"/>.</summary>
        private string name;

        /// <summary>Holds the value of <see cref="TagSpeedID"/>.</summary>
        private int? tagSpeedID;

        /// <summary>Holds the value of <see cref="TagSpeedName"/>.</summary>
        private string tagSpeedName;

        /// <summary>Holds the value of <see cref="SpeedUnit"/>.</summary>
        private int? speedUnit;

        /// <summary>Holds the value of <see cref="SpeedFactor"/>.</summary>
        private float? speedFactor;

        /// <summary>Holds the value of <see cref="NominalSpeed"/>.</summary>
        private float nominalSpeed;

        /// <summary>Holds the value of <see cref="BandsToSave"/>.</summary>
        private SpectralBandUpdateDTO[] bandsToSave;

        /// <summary>Holds the value of <see cref="BandsToDelete"/>.</summary>
        private int[] bandsToDelete;

        #endregion Private members
    }
}
