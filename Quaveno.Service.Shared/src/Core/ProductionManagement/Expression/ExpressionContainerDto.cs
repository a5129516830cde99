/*
 * Extends the shared expression container, typed to PmFormulaParameterDto, with a storage element
 * reference held both as a GUID and as an integer ID, each serialized as a data member. Each
 * setter raises OnPropertyChanged with the property name only when the value changes.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Expression
{
    [DataContract]
    public class ExpressionContainerDto : ExpressionContainerBase<PmFormulaParameterDto>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid storageElementGuid;
        [DataMember]
        public Guid StorageElementGuid
        {
            get { return this.storageElementGuid; }
            set
            {
                if (this.storageElementGuid != value)
                {
                    this.storageElementGuid = value;
                    this.OnPropertyChanged("StorageElementGuid");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 storageElementID;
        [DataMember]
        public Int32 StorageElementID
        {
            get { return this.storageElementID; }
            set
            {
                // Setting an ID of 5 when it is already 5 raises no notification. The GUID and ID
                // are set separately, and nothing keeps them in step.
                if (this.storageElementID != value)
                {
                    this.storageElementID = value;
                    this.OnPropertyChanged("StorageElementID");
                }
            }
        }
    }
}
