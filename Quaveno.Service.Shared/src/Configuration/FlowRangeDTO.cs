/*
 * Holds one flow range for a storage step: a start and end value plus a filling position, keyed by
 * ID and linked to a step through IdStorageStep. Each setter stores the value and calls
 * OnPropertyChanged with the property's name only when it differs. Every property is a data member
 * of the contract.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class FlowRangeDTO : DataValidatingModel, IEntity
    {
        private int _id;
        private int _idStorageStep;
        private float _rangeStart;
        private float _rangeEnd;
        private float _fillingPosition;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(nameof(ID));
                }
            }
        }

        [DataMember]
        public int IdStorageStep
        {
            get => _idStorageStep;
            set
            {
                if (_idStorageStep != value)
                {
                    _idStorageStep = value;
                    OnPropertyChanged(nameof(IdStorageStep));
                }
            }

        }

        /// <summary>
        /// Float != is true for NaN against NaN, so assigning NaN notifies every time. By contrast,
        /// 0 and -0 compare equal, so switching between them is not stored.
        /// </summary>
        [DataMember]
        public float RangeStart
        {
            get => _rangeStart;
            set
            {
                if (_rangeStart != value)
                {
                    _rangeStart = value;
                    OnPropertyChanged(nameof(RangeStart));
                }
            }
        }

        /// <summary>
        /// No attribute ties RangeEnd to RangeStart, so this model accepts an end below the start
        /// as given.
        /// </summary>
        [DataMember]
        public float RangeEnd
        {
            get => _rangeEnd;
            set
            {
                if (_rangeEnd != value)
                {
                    _rangeEnd = value;
                    OnPropertyChanged(nameof(RangeEnd));
                }
            }
        }

        /// <summary>
        /// FillingPosition has no range rule and takes any float, under the same NaN and
        /// signed-zero comparison behaviour as the range values.
        /// </summary>
        [DataMember]
        public float FillingPosition
        {
            get => _fillingPosition;
            set
            {
                if (_fillingPosition != value)
                {
                    _fillingPosition = value;
                    OnPropertyChanged(nameof(FillingPosition));
                }
            }
        }
    }
}
