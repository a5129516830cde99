/*
 * Carries a map image file, its four corner positions and the details of the last editor as a
 * serializable data contract. Each property keeps a private backing field. A setter calls the base
 * model's OnPropertyChanged only when the new value differs from the stored one, so assigning the
 * same value again raises nothing. Explicit DataMember orders fix the wire order of all twelve
 * members. The Required attributes mark which members data annotation validation expects to be
 * filled.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Only members marked DataMember are serialized, and Order 1 through 12 gives each a fixed
    /// position instead of the serializer's default alphabetical placement.
    /// </summary>
    [DataContract]
    public class MapInfoDTO : DataValidatingModel, IMap
    {
        private Guid _ID;
        [DataMember(Order = 1)]
        public Guid ID
        {
            get => _ID;
            set
            {
                // Guid equality compares the full 128-bit value, so assigning an equal Guid
                // obtained elsewhere raises no notification.
                if (_ID == value) return;
                _ID = value;
                OnPropertyChanged();
            }
        }
        private string _Description;
        [DataMember(Order = 2)]
        [Required]
        public string Description
        {
            get => _Description;
            set
            {
                if (_Description == value) return;
                _Description = value;
                OnPropertyChanged();
            }
        }
        private string _FileName;
        [DataMember(Order = 3)]
        [Required]
        public string FileName
        {
            get => _FileName;
            set
            {
                if (_FileName == value) return;
                _FileName = value;
                OnPropertyChanged();
            }
        }
      
        private byte[] _FileContent;
        /// <summary>
        /// Required on an array only rejects null, so an empty byte array still passes validation.
        /// </summary>
        [DataMember(Order = 4)]
        [Required]
        public byte[] FileContent
        {
            get => _FileContent;
            set
            {
                // Arrays compare by reference here: a new array with identical bytes still
                // triggers a notification, while changing bytes inside the stored array raises
                // none.
                if (_FileContent == value) return;
                _FileContent = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Nothing in this class derives this from FileContent.Length, so it holds whatever value
        /// the sender set, and null is allowed.
        /// </summary>
        private int? _FileByteLength;
        [DataMember(Order = 5)]
        public int? FileByteLength
        {
            get => _FileByteLength;
            set
            {
                if (_FileByteLength == value) return;
                _FileByteLength = value;
                OnPropertyChanged();
            }
        }
        private Location _CornerTopLeft;
        /// <summary>
        /// Required here fails only when the corner is null and does not check the coordinates
        /// themselves.
        /// </summary>
        [DataMember(Order = 6)]
        [Required]
        public Location CornerTopLeft
        {
            get => _CornerTopLeft;
            set
            {
                if (_CornerTopLeft == value) return;
                _CornerTopLeft = value;
                OnPropertyChanged();
            }
        }
        private Location _CornerTopRight;
        [DataMember(Order = 7)]
        [Required]
        public Location CornerTopRight
        {
            get => _CornerTopRight;
            set
            {
                if (_CornerTopRight == value) return;
                _CornerTopRight = value;
                OnPropertyChanged();
            }
        }
        private Location _CornerBottomLeft;
        [DataMember(Order = 8)]
        [Required]
        public Location CornerBottomLeft
        {
            get => _CornerBottomLeft;
            set
            {
                if (_CornerBottomLeft == value) return;
                _CornerBottomLeft = value;
                OnPropertyChanged();
            }
        }
        private Location _CornerBottomRight;
        [DataMember(Order = 9)]
        [Required]
        public Location CornerBottomRight
        {
            get => _CornerBottomRight;
            set
            {
                if (_CornerBottomRight == value) return;
                _CornerBottomRight = value;
                OnPropertyChanged();
            }
        }
        private int _EditedBy;
        [DataMember(Order = 10)]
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
        private DateTime _EditedTimestamp;
        [DataMember(Order = 11)]
        public DateTime EditedTimestamp
        {
            get => _EditedTimestamp;
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so a local and a UTC
                // value with the same ticks count as unchanged.
                if (_EditedTimestamp == value) return;
                _EditedTimestamp = value;
                OnPropertyChanged();
            }
        }
        private string _EditedByName;
        [DataMember(Order = 12)]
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
    }
}
