/*
 * Exposes an entry coil summary for data binding. Each serialized property is backed by a private
 * field, and its setter compares the incoming value with the field. If they are equal it returns
 * early; otherwise it stores the value and calls OnPropertyChanged with the property's name. The
 * comparison depends on the type: == for non-nullable numbers, ordinal string.Equals for strings,
 * Nullable.Equals for nullable values and object Equals for the ExitCoil collection. IdEntryCoil
 * is an unserialized alias of Id that shares its storage.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    /// <summary>
    /// OnPropertyChanged, which every setter below calls, is not declared in this class, so it
    /// comes from this base.
    /// </summary>
    [DataContract(Name = "EntryCoilOverview")]
    public class EntryCoilOverview: DataValidatingModel
    {
        /// <summary>
        /// These fields are written only through the property setters and the one initializer, so
        /// every change made through the public API passes the equality check and the notification.
        /// </summary>
        private int id;
        private string coilId;
        private double width;
        private double thickness;
        private double? length;
        private double? weight;
        private double? yieldStrength;
        private double? tensileStrength;
        private double? density;
        private bool? overWindRequest;
        private int? materialCodeId;
        private string materialCodeName;
        private int? materialTypeId;
        private string materialTypeName;
        private int state;
        private DateTime? receiveDateTime;
        private DateTime? confirmDateTime;
        private DateTime? loadDateTime;
        private DateTime? inProcessDateTime;
        private DateTime? processedDateTime;
        private DateTime? rejectedDateTime;
        private DateTime? deleted;
        private float? maxDistance;

        [DataMember(Order = 1)]
        public int Id
        {
            get => id;
            set
            {
                // Setting Id announces IdEntryCoil as well as Id, because IdEntryCoil reads Id and
                // has no field of its own. Without that extra call, bindings on IdEntryCoil would
                // keep showing the old value.
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(IdEntryCoil));
                OnPropertyChanged(nameof(Id));
            }
        }

        [DataMember(Order = 2)]
        public string CoilId
        {
            get => coilId;
            set
            {
                // Ordinal comparison is case-sensitive and treats two nulls as equal. Changing
                // "ab" to "AB" therefore raises a notification, while assigning null over null
                // does not.
                if (string.Equals(coilId, value, StringComparison.Ordinal)) return;
                coilId = value;
                OnPropertyChanged(nameof(CoilId));
            }
        }

        [DataMember(Order = 3)]
        public double Width
        {
            get => width;
            set
            {
                // Plain == on double treats NaN as unequal to itself. Assigning double.NaN to a
                // Width that already holds NaN still stores it and raises a notification every
                // time.
                if (width == value) return;
                width = value;
                OnPropertyChanged(nameof(Width));
            }
        }

        [DataMember(Order = 4)]
        public double Thickness
        {
            get => thickness;
            set
            {
                if (thickness == value) return;
                thickness = value;
                OnPropertyChanged(nameof(Thickness));
            }
        }

        [DataMember(Order = 5)]
        public double? Length
        {
            get => length;
            set
            {
                // Nullable.Equals treats two nulls as equal and null against any value as
                // different. So 5.0 to null, or null to 5.0, notifies, while null to null does
                // not. For double it uses Equals, under which NaN matches NaN, unlike the == check
                // on Width.
                if (Nullable.Equals(length, value)) return;
                length = value;
                OnPropertyChanged(nameof(Length));
            }
        }

        [DataMember(Order = 6)]
        public double? Weight
        {
            get => weight;
            set
            {
                if (Nullable.Equals(weight, value)) return;
                weight = value;
                OnPropertyChanged(nameof(Weight));
            }
        }

        [DataMember(Order = 7)]
        public double? YieldStrength
        {
            get => yieldStrength;
            set
            {
                if (Nullable.Equals(yieldStrength, value)) return;
                yieldStrength = value;
                OnPropertyChanged(nameof(YieldStrength));
            }
        }

        [DataMember(Order = 8)]
        public double? TensileStrength
        {
            get => tensileStrength;
            set
            {
                if (Nullable.Equals(tensileStrength, value)) return;
                tensileStrength = value;
                OnPropertyChanged(nameof(TensileStrength));
            }
        }

        [DataMember(Order = 9)]
        public double? Density
        {
            get => density;
            set
            {
                if (Nullable.Equals(density, value)) return;
                density = value;
                OnPropertyChanged(nameof(Density));
            }
        }

        [DataMember(Order = 10)]
        public bool? OverWindRequest
        {
            get => overWindRequest;
            set
            {
                if (Nullable.Equals(overWindRequest, value)) return;
                overWindRequest = value;
                OnPropertyChanged(nameof(OverWindRequest));
            }
        }

        [DataMember(Order = 11)]
        public int? MaterialCodeId
        {
            get => materialCodeId;
            set
            {
                if (Nullable.Equals(materialCodeId, value)) return;
                materialCodeId = value;
                OnPropertyChanged(nameof(MaterialCodeId));
            }
        }

        [DataMember(Order = 12)]
        public string MaterialCodeName
        {
            get => materialCodeName;
            set
            {
                if (string.Equals(materialCodeName, value, StringComparison.Ordinal)) return;
                materialCodeName = value;
                OnPropertyChanged(nameof(MaterialCodeName));
            }
        }

        [DataMember(Order = 13)]
        public int? MaterialTypeId
        {
            get => materialTypeId;
            set
            {
                if (Nullable.Equals(materialTypeId, value)) return;
                materialTypeId = value;
                OnPropertyChanged(nameof(MaterialTypeId));
            }
        }

        [DataMember(Order = 14)]
        public string MaterialTypeName
        {
            get => materialTypeName;
            set
            {
                if (string.Equals(materialTypeName, value, StringComparison.Ordinal)) return;
                materialTypeName = value;
                OnPropertyChanged(nameof(MaterialTypeName));
            }
        }

        [DataMember(Order = 15)]
        public int State
        {
            get => state;
            set
            {
                // State is a bare int with no range check; any value, including a negative one, is
                // stored and announced.
                if (state == value) return;
                state = value;
                OnPropertyChanged(nameof(State));
            }
        }

        [DataMember(Order = 16)]
        public DateTime? ReceiveDateTime
        {
            get => receiveDateTime;
            set
            {
                if (Nullable.Equals(receiveDateTime, value)) return;
                receiveDateTime = value;
                OnPropertyChanged(nameof(ReceiveDateTime));
            }
        }

        [DataMember(Order = 17)]
        public DateTime? ConfirmDateTime
        {
            get => confirmDateTime;
            set
            {
                if (Nullable.Equals(confirmDateTime, value)) return;
                confirmDateTime = value;
                OnPropertyChanged(nameof(ConfirmDateTime));
            }
        }

        [DataMember(Order = 18)]
        public DateTime? LoadDateTime
        {
            get => loadDateTime;
            set
            {
                if (Nullable.Equals(loadDateTime, value)) return;
                loadDateTime = value;
                OnPropertyChanged(nameof(LoadDateTime));
            }
        }

        [DataMember(Order = 19)]
        public DateTime? InProcessDateTime
        {
            get => inProcessDateTime;
            set
            {
                if (Nullable.Equals(inProcessDateTime, value)) return;
                inProcessDateTime = value;
                OnPropertyChanged(nameof(InProcessDateTime));
            }
        }

        [DataMember(Order = 20)]
        public DateTime? ProcessedDateTime
        {
            get => processedDateTime;
            set
            {
                if (Nullable.Equals(processedDateTime, value)) return;
                processedDateTime = value;
                OnPropertyChanged(nameof(ProcessedDateTime));
            }
        }

        [DataMember(Order = 21)]
        public DateTime? RejectedDateTime
        {
            get => rejectedDateTime;
            set
            {
                if (Nullable.Equals(rejectedDateTime, value)) return;
                rejectedDateTime = value;
                OnPropertyChanged(nameof(RejectedDateTime));
            }
        }

        [DataMember(Order = 22)]
        public DateTime? Deleted
        {
            get => deleted;
            set
            {
                // Deleted holds a timestamp rather than a flag, so clearing it back to null counts
                // as a change and is announced.
                if (Nullable.Equals(deleted, value)) return;
                deleted = value;
                OnPropertyChanged(nameof(Deleted));
            }
        }

        [DataMember(Order = 23)]
        public float? MaxDistance
        {
            get => maxDistance;
            set
            {
                // MaxDistance is a float?, unlike the double members. A double value must be cast
                // by the caller before assignment, so it is narrowed to float precision before
                // this comparison.
                if (Nullable.Equals(maxDistance, value)) return;
                maxDistance = value;
                OnPropertyChanged(nameof(MaxDistance));
            }
        }

        [DataMember(Order = 24)]
        public IEnumerable<ExitCoil> ExitCoils
        {
            get => exitCoils;
            set
            {
                // object.Equals defers to the runtime type's Equals. For a List, which keeps
                // reference equality, assigning a different list with the same items still
                // notifies. Adding to or removing from the current list in place raises nothing
                // here.
                if (Equals(exitCoils, value)) return;
                exitCoils = value;
                OnPropertyChanged(nameof(ExitCoils));
            }
        }

        /// <summary>
        /// IdEntryCoil has no DataMember attribute, so it is not part of the serialized contract.
        /// It reads and writes Id, so the two can never differ.
        /// </summary>
        public int IdEntryCoil
        {
            get{ return Id; }
            set
            {
                // Assigning Id runs Id's setter, which stores the value and announces both Id and
                // IdEntryCoil.
                if (IdEntryCoil == value) return;
                Id = value;
                OnPropertyChanged(nameof(IdEntryCoil));
            }
        }

        /// <summary>
        /// Initialised to an empty list at construction, so ExitCoils returns an empty sequence
        /// rather than null until something assigns it.
        /// </summary>
        private IEnumerable<ExitCoil> exitCoils = new List<ExitCoil>();
    }
}
