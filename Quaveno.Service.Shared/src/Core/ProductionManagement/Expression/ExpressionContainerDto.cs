using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Expression
{
    /// <summary>
    /// Formula container tied to one storage element, which is identified both by Guid and by
    /// integer ID.
    /// </summary>
    [DataContract]
    public class ExpressionContainerDto : ExpressionContainerBase<PmFormulaParameterDto>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid pjp;
        /// <summary>
        /// This class does not keep the Guid and the integer ID consistent; each setter changes
        /// only its own field.
        /// </summary>
        [DataMember]
        public Guid StorageElementGuid
        {
            get { return this.pjp; }
            set
            {
                // Notifications go through the base class's OnPropertyChanged, and only when the
                // value changes.
                if (this.pjp != value)
                {
                    this.pjp = value;
                    this.OnPropertyChanged("StorageElementGuid");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 pjq;
        [DataMember]
        public Int32 StorageElementID
        {
            get { return this.pjq; }
            set
            {
                if (this.pjq != value)
                {
                    this.pjq = value;
                    this.OnPropertyChanged("StorageElementID");
                }
            }
        }
    }
}
