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
    /// <summary>
    /// Rate-of-change rule. Setters raise a notification only when the value actually differs.
    /// </summary>
    [DataContract]
    public class RateOfChangeDTO : DataValidatingModel, IEntity, IRateChange<int>, IOrderable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 pje;
        [DataMember()]
        public Int32 ID
        {
            get { return this.pje; }
            set
            {
                if (this.pje != value)
                {
                    this.pje = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 pjf;
        /// <summary>
        /// Order comes from IOrderable and sets the rule's position among its siblings.
        /// </summary>
        [DataMember()]
        public Int32 Order
        {
            get { return this.pjf; }
            set
            {
                if (this.pjf != value)
                {
                    this.pjf = value;
                    this.OnPropertyChanged("Order");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GrowthDirection pjg;
        [DataMember()]
        public GrowthDirection GrowthDirection
        {
            get { return this.pjg; }
            set
            {
                if (this.pjg != value)
                {
                    this.pjg = value;
                    this.OnPropertyChanged("GrowthDirection");
                }
            }
        }

        /// <summary>
        /// RangeStart and RangeEnd are not checked against each other here, so a reversed range is
        /// accepted as given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Single pjh;
        [DataMember()]
        public Single RangeStart
        {
            get { return this.pjh; }
            set
            {
                // Single != is always true for NaN, so assigning NaN raises a notification every
                // time, even when NaN is already stored.
                if (this.pjh != value)
                {
                    this.pjh = value;
                    this.OnPropertyChanged("RangeStart");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Single pji;
        [DataMember()]
        public Single RangeEnd
        {
            get { return this.pji; }
            set
            {
                if (this.pji != value)
                {
                    this.pji = value;
                    this.OnPropertyChanged("RangeEnd");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 pjj;
        /// <summary>
        /// HoldingTime is a bare integer; its unit comes from whoever consumes the rule.
        /// </summary>
        [DataMember()]
        public Int32 HoldingTime
        {
            get { return this.pjj; }
            set
            {
                if (this.pjj != value)
                {
                    this.pjj = value;
                    this.OnPropertyChanged("HoldingTime");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Single pjk;
        [DataMember()]
        public Single Delta
        {
            get { return this.pjk; }
            set
            {
                if (this.pjk != value)
                {
                    this.pjk = value;
                    this.OnPropertyChanged("Delta");
                }
            }
        }
    }
}
