/*
 * Defines a mill record in two shapes. Mill is a validating model with no serialization
 * attributes. MillDTO is a data contract that adds location, altitude, address, company and rating
 * members. Implicit conversion operators on Mill let either type be assigned to the other, copying
 * only the identity, name and country fields and mapping null to null. In both classes every
 * setter updates its backing field and calls OnPropertyChanged only when the value changes, and
 * MillDTO's Name and CountryName setters also notify the derived Mill and Description members.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Has no DataContract attribute, so this class is not marked for the data contract serializer;
    /// the implicit operator below turns it into a MillDTO.
    /// </summary>
    public class Mill : DataValidatingModel, IItem
    {
        private int _ID;
        public int ID
        {
            get => _ID;
            set
            {
                if (_ID == value) return;
                _ID = value;
                OnPropertyChanged();
            }
        }
        private string _Name;
        /// <summary>
        /// Mill's Name is required and limited to 50 characters, while MillDTO.Name carries no
        /// validation attributes, so a name accepted in the DTO can fail validation after
        /// conversion to Mill.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string Name
        {
            get => _Name;
            set
            {
                if (_Name == value) return;
                _Name = value;
                OnPropertyChanged();
            }
        }
        private string _City;
        public string City
        {
            get => _City;
            set
            {
                if (_City == value) return;
                _City = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Null means no country is set, and the equality guard treats a change between null and
        /// any number as a change.
        /// </summary>
        private int? _CountryID;
        public int? CountryID
        {
            get => _CountryID;
            set
            {
                if (_CountryID == value) return;
                _CountryID = value;
                OnPropertyChanged();
            }
        }
        private string _CountryName;
        public string CountryName
        {
            get => _CountryName;
            set
            {
                if (_CountryName == value) return;
                _CountryName = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Neither conversion operator copies this value, so it does not reach the MillDTO and
        /// stays null in a Mill built from one.
        /// </summary>
        private int? _CompanyID;
        public int? CompanyID
        {
            get => _CompanyID;
            set
            {
                if (_CompanyID == value) return;
                _CompanyID = value;
                OnPropertyChanged();
            }
        }
        private int _EditedBy;
        public int EditedBy
        {
            get => _EditedBy;
            set
            {
                if (_EditedBy == value) return;
                _EditedBy = value;
                OnPropertyChanged();
            }
        }
        private string _EditedByName;
        public string EditedByName
        {
            get => _EditedByName;
            set
            {
                if (_EditedByName == value) return;
                _EditedByName = value;
                OnPropertyChanged();
            }
        }
        private DateTime _EditedTimestamp;
        public DateTime EditedTimestamp
        {
            get => _EditedTimestamp;
            set
            {
                if (_EditedTimestamp == value) return;
                _EditedTimestamp = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Builds a new MillDTO from a Mill. The result's Location, Altitude, Address, company,
        /// rating and edit members keep their defaults: null or zero, and DateTime.MinValue for
        /// EditedTimestamp.
        /// </summary>
        public static implicit operator MillDTO(Mill mill)
        {
            // Null maps to null, so assigning a null Mill to a MillDTO variable does not throw.
            if (mill == null)
                return null;
            // The object initializer runs each setter, so the new object raises change
            // notifications as its fields are filled.
            return new MillDTO
            {
                ID = mill.ID,
                Name = mill.Name,
                CountryID = mill.CountryID,
                City = mill.City,
                CountryName = mill.CountryName
            };
        }
        /// <summary>
        /// Copies the same five fields in the other direction, so EditedBy, EditedByName and
        /// EditedTimestamp stay at their defaults in the Mill even though both types have them.
        /// </summary>
        public static implicit operator Mill(MillDTO mill)
        {
            if (mill == null)
                return null;
            return new Mill
            {
                ID = mill.ID,
                Name = mill.Name,
                CountryID = mill.CountryID,
                City = mill.City,
                CountryName = mill.CountryName
            };
        }
    }
    /// <summary>
    /// Data contract form with explicit member orders; Mill and Description have no DataMember, so
    /// neither is serialized.
    /// </summary>
    [DataContract]
    public class MillDTO : DataValidatingModel, IItem
    {
        private int _ID;
        [DataMember(Order = 1)]
        public int ID
        {
            get => _ID;
            set
            {
                if (_ID == value) return;
                _ID = value;
                OnPropertyChanged();
            }
        }
        private string _Name;
        [DataMember(Order = 2)]
        public string Name
        {
            get => _Name;
            set
            {
                if (_Name == value) return;
                _Name = value;
                // Mill and Description both read Name, so their listeners are notified along with
                // Name's own notification.
                OnPropertyChanged(nameof(Mill));
                OnPropertyChanged(nameof(Description));
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Reads and writes Name; the Obsolete attribute makes every use produce a compiler warning
        /// pointing to Name.
        /// </summary>
        [Obsolete("Use Name instead")]
        public string Mill
        {
            get => Name;
            set
            {
                if (Name == value) return;
                // Assigning Name runs its setter, which already raises notifications for Mill,
                // Description and Name before the call below.
                Name = value;
                OnPropertyChanged();
            }
        }

        private string _City;
        [DataMember(Order = 3)]
        public string City
        {
            get => _City;
            set
            {
                if (_City == value) return;
                _City = value;
                OnPropertyChanged();
            }
        }
        private int? _CountryID;
        [DataMember(Order = 4)]
        public int? CountryID
        {
            get => _CountryID;
            set
            {
                if (_CountryID == value) return;
                _CountryID = value;
                OnPropertyChanged();
            }
        }
        private string _CountryName;
        [DataMember(Order = 5)]
        public string CountryName
        {
            get => _CountryName;
            set
            {
                if (_CountryName == value) return;
                _CountryName = value;
                // Description includes the country, so it is notified before CountryName's own
                // notification.
                OnPropertyChanged(nameof(Description));
                OnPropertyChanged(nameof(CountryName));
            }
        }
        private Location _Location;
        [DataMember(Order = 6)]
        public Location Location
        {
            get => _Location;
            set
            {
                if (_Location == value) return;
                _Location = value;
                OnPropertyChanged();
            }
        }
        private float _Altitude;
        [DataMember(Order = 7)]
        public float Altitude
        {
            get => _Altitude;
            set
            {
                // Float equality is exact, so any different value, however small the difference,
                // raises a notification; NaN never equals itself, so assigning NaN always
                // notifies.
                if (_Altitude == value) return;
                _Altitude = value;
                OnPropertyChanged();
            }
        }
        private string _Address;
        [DataMember(Order = 8)]
        public string Address
        {
            get => _Address;
            set
            {
                if (_Address == value) return;
                _Address = value;
                OnPropertyChanged();
            }
        }
        private int _EditedBy;
        [DataMember(Order = 9)]
        public int EditedBy
        {
            get => _EditedBy;
            set
            {
                if (_EditedBy == value) return;
                _EditedBy = value;
                OnPropertyChanged();
            }
        }
        private string _EditedByName;
        [DataMember(Order = 10)]
        public string EditedByName
        {
            get => _EditedByName;
            set
            {
                if (_EditedByName == value) return;
                _EditedByName = value;
                OnPropertyChanged();
            }
        }
        private DateTime _EditedTimestamp;
        [DataMember(Order = 11)]
        public DateTime EditedTimestamp
        {
            get => _EditedTimestamp;
            set
            {
                if (_EditedTimestamp == value) return;
                _EditedTimestamp = value;
                OnPropertyChanged();
            }
        }
        private float _Rating;
        [DataMember(Order = 12)]
        public float Rating
        {
            get => _Rating;
            set
            {
                if (_Rating == value) return;
                _Rating = value;
                OnPropertyChanged();
            }
        }
        private int? _CompanyId;
        [DataMember(Order = 13)]
        public int? CompanyId
        {
            get => _CompanyId;
            set
            {
                if (_CompanyId == value) return;
                _CompanyId = value;
                OnPropertyChanged();
            }
        }
        private string _CompanyName;
        [DataMember(Order = 14)]
        public string CompanyName
        {
            get => _CompanyName;
            set
            {
                if (_CompanyName == value) return;
                _CompanyName = value;
                OnPropertyChanged();
            }
        }
        private int? _RatingId;
        [DataMember(Order = 14)]
        public int? RatingId
        {
            get => _RatingId;
            set
            {
                if (_RatingId == value) return;
                _RatingId = value;
                OnPropertyChanged();
            }
        }

        private float? _RatingAverage;
        [DataMember(Order = 15)]
        public float? RatingAverage
        {
            get => _RatingAverage;
            set
            {
                if (_RatingAverage == value) return;
                _RatingAverage = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Computed from Name and CountryName and not serialized; it changes only through those two
        /// setters, which raise its notification.
        /// </summary>
        public string Description
        {
            // For Name "North Mill" and CountryName "Chile" this gives "North Mill, Chile". With
            // CountryName null, empty or whitespace it gives just "North Mill". A null Name with
            // CountryName "Chile" gives ", Chile".
            get => string.IsNullOrWhiteSpace(CountryName) ? Name : Name + ", " + CountryName;
        }
    }
}
