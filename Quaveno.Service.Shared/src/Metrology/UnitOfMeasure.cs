using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Metrology
{
    /// <summary>
    /// Unit of measure with ordered, required data-contract members for ID, Name and Description.
    /// </summary>
    [DataContract]
    public class UnitOfMeasure : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int gfm;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string gfn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string gfo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? gfp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string gfq;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime gfr;

        /// <summary>
        /// IsRequired makes deserialization fail when ID is absent from the payload, even if its
        /// value would be zero.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public int ID
        {
            get => gfm;
            set
            {
                if (gfm == value) return;

                gfm = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// MaxLength is only checked by validation, not by the setter, so longer names can still be
        /// assigned.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [MaxLength(50)]
        public string Name
        {
            get => gfn;
            set
            {
                if (string.Equals(gfn, value, StringComparison.Ordinal)) return;

                gfn = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Same rule as Name, with a 500-character limit enforced only on validation.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        [MaxLength(500)]
        public string Description
        {
            get => gfo;
            set
            {
                if (string.Equals(gfo, value, StringComparison.Ordinal)) return;

                gfo = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        [DataMember]
        public int? EditedBy
        {
            get => gfp;
            set
            {
                // Nullable compared via boxing, so null to value and value to null both notify.
                if (Equals(EditedBy, value)) return;

                gfp = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
        [DataMember]
        public string EditedByName
        {
            get => gfq;
            set
            {
                if (string.Equals(gfq, value, StringComparison.Ordinal)) return;

                gfq = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
        [DataMember]
        public DateTime EditedTimestamp
        {
            get => gfr;
            set
            {
                // Equality on ticks alone; a change only in DateTimeKind does not notify.
                if (DateTime.Equals(gfr, value)) return;

                gfr = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
