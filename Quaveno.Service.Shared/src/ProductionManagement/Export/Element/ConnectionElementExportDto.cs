/*
 * Carries one connection of an exported model as a data contract, linking a ProducingElementID to
 * a list of SelectedStorageElementIDs and holding its Expressions, alteration IDs and settings.
 * Each Expressions entry is an ExpressionContainerExportDto. That class reads its Expression back
 * through ExpressionConverter, which picks the expression class from the same ConnectionType
 * values this class exposes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.ProductionManagement.Export.Expression;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Element
{
    [DataContract]
    public class ConnectionElementExportDto : 
        IExpressionContainer<ExpressionContainerExportDto, PmFormulaParameterDto, ExpressionBase>,
        IAlterationContainerExport, IOrderable, IConnectionSettings
    {
        #region Properties

        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public IList<Guid> Alterations { get; set; }

        [DataMember]
        public IList<ExpressionContainerExportDto> Expressions { get; set; }

        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// StringEnumConverter makes Json.NET write and read Direction by its enum member name
        /// instead of its number.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public ConnectionDirection Direction { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public Guid ProducingElementID { get; set; }

        [DataMember]
        public IList<Guid> SelectedStorageElementIDs { get; set; }

        /// <summary>
        /// Also written by name. In ExpressionConverter, Consistency, Factor and Formula are the
        /// ConnectionType values that map to an expression class.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public ConnectionType ConnectionType { get; set; }

        /// <summary>
        /// Determine whether we can combine production value and constant factor without consistency.
        /// </summary>
        [DataMember]
        public bool CombinationPossible { get; set; }

        [DataMember]
        public IList<Guid> SelectedGrades { get; set; }

        #endregion
    }
}
