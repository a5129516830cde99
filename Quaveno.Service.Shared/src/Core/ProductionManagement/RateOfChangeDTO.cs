/*
 * Describes one rate-of-change rule as an orderable data-contract entity. It holds a growth
 * direction, a range from RangeStart to RangeEnd, a holding time and a delta, plus an ID and a
 * sort position. Every property is backed by a debugger-hidden field and raises OnPropertyChanged
 * only when the assigned value differs. The setters do no range checks, so a start above the end
 * or a negative holding time is stored as given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProductionManagement;
using Quaveno.Service.Shared.Core.ProductionManagement.Element;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Core;

namespace Quaveno.Service.Shared.Core.ProductionManagement
{
    [DataContract]
    public class RateOfChangeDTO : DataValidatingModel, IEntity, IRateChange<int>, IOrderable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 id;
        [DataMember()]
        public Int32 ID
        {
            get { return this.id; }
            set
            {
                if (this.id != value)
                {
                    this.id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 order;
        /// <summary>
        /// Order is a plain integer sort key, and this class does not stop two rules from sharing
        /// the same value.
        /// </summary>
        [DataMember()]
        public Int32 Order
        {
            get { return this.order; }
            set
            {
                if (this.order != value)
                {
                    this.order = value;
                    this.OnPropertyChanged("Order");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GrowthDirection growthDirection;
        [DataMember()]
        public GrowthDirection GrowthDirection
        {
            get { return this.growthDirection; }
            set
            {
                if (this.growthDirection != value)
                {
                    this.growthDirection = value;
                    this.OnPropertyChanged("GrowthDirection");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Single rangeStart;
        [DataMember()]
        public Single RangeStart
        {
            get { return this.rangeStart; }
            set
            {
                // For Single, NaN != NaN is true. Assigning NaN over a stored NaN therefore stores
                // it again and raises a notification on every assignment.
                if (this.rangeStart != value)
                {
                    this.rangeStart = value;
                    this.OnPropertyChanged("RangeStart");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Single rangeEnd;
        [DataMember()]
        public Single RangeEnd
        {
            get { return this.rangeEnd; }
            set
            {
                if (this.rangeEnd != value)
                {
                    this.rangeEnd = value;
                    this.OnPropertyChanged("RangeEnd");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 holdingTime;
        [DataMember()]
        public Int32 HoldingTime
        {
            get { return this.holdingTime; }
            set
            {
                if (this.holdingTime != value)
                {
                    this.holdingTime = value;
                    this.OnPropertyChanged("HoldingTime");
                }
            }
        }

        /// <summary>
        /// On a new instance the field starts at 0, so assigning 0 is treated as unchanged and
        /// raises no notification, while any other value, such as -1.5, does.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Single delta;
        [DataMember()]
        public Single Delta
        {
            get { return this.delta; }
            set
            {
                if (this.delta != value)
                {
                    this.delta = value;
                    this.OnPropertyChanged("Delta");
                }
            }
        }
    }
}
