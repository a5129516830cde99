/*
 * A serializable record with an integer ID, a name, a float count, four float values and a
 * timestamp. Every setter compares the incoming value with the stored one and returns early when
 * they are equal. Otherwise it stores the value and raises the inherited OnPropertyChanged with
 * the property's name, so listeners hear only of real changes. The DataMember Order values fix the
 * order of members in serialized output.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized, and they are written in
    /// ascending Order.
    /// </summary>
    [DataContract]
    public class BearingFrequencyDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// The fields are private and written only by the setters below, so every change goes
        /// through the equality check and notification.
        /// </summary>
        private int id;
        private string name;
        private float numberOfBalls;
        private float ftf;
        private float bsf;
        private float bpfo;
        private float bpfi;
        private DateTime timestamp;

        [DataMember(Order = 1)]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// MaxLength(50) is a validation annotation only; the setter neither truncates nor rejects
        /// longer names.
        /// </summary>
        [DataMember(Order = 2), MaxLength(50)]
        public string Name
        {
            get => name;
            set
            {
                // The comparison is ordinal, so a change of case alone counts as a change; null
                // replaced by null raises nothing.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember(Order = 3)]
        public float NumberOfBalls
        {
            get => numberOfBalls;
            set
            {
                // Float equality is exact, and NaN never equals itself, so assigning NaN raises a
                // notification every time.
                if (numberOfBalls == value) return;
                numberOfBalls = value;
                OnPropertyChanged(nameof(NumberOfBalls));
            }
        }

        [DataMember(Order = 4)]
        public float FTF
        {
            get => ftf;
            set
            {
                if (ftf == value) return;
                ftf = value;
                OnPropertyChanged(nameof(FTF));
            }
        }

        [DataMember(Order = 5)]
        public float BSF
        {
            get => bsf;
            set
            {
                if (bsf == value) return;
                bsf = value;
                OnPropertyChanged(nameof(BSF));
            }
        }

        [DataMember(Order = 6)]
        public float BPFO
        {
            get => bpfo;
            set
            {
                if (bpfo == value) return;
                bpfo = value;
                OnPropertyChanged(nameof(BPFO));
            }
        }

        [DataMember(Order = 7)]
        public float BPFI
        {
            get => bpfi;
            set
            {
                if (bpfi == value) return;
                bpfi = value;
                OnPropertyChanged(nameof(BPFI));
            }
        }

        [DataMember(Order = 8)]
        public DateTime Timestamp
        {
            get => timestamp;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so switching only the Kind of
                // the same instant raises no notification.
                if (DateTime.Equals(timestamp, value)) return;
                timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }
    }
}
