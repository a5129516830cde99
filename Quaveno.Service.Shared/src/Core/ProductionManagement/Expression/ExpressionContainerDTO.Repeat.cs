/*
 * Extends the expression container base, typed on PMFormulaParameterDTO, with a storage element
 * identified both by a Guid and by an int. Each setter skips equal values and otherwise raises the
 * inherited OnPropertyChanged.
 */
using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Expression
{
    /// <summary>
    /// Only the DataMember properties are serialized; the private backing fields and any base
    /// members without DataMember are not.
    /// </summary>
    [DataContract()]
    public class ExpressionContainerDTO : ExpressionContainerBase<PMFormulaParameterDTO>
    {
        private Guid guid_storage_element;
        private int id_storage_element;

        [DataMember()]
        public Guid StorageElementGuid
        {
            get { return this.guid_storage_element; }

            // Guid equality compares values, so assigning an identical Guid raises no
            // notification.
            set
            {
                if (this.guid_storage_element == value)
                    return;
                this.guid_storage_element = value;
                this.OnPropertyChanged(nameof(this.StorageElementGuid));
            }
        }

        [DataMember()]
        public int StorageElementID
        {
            get { return this.id_storage_element; }

            set
            {
                if (this.id_storage_element == value)
                    return;
                this.id_storage_element = value;
                this.OnPropertyChanged(nameof(this.StorageElementID));
            }
        }
    }
}
