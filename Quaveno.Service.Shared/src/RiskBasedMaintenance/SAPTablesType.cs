namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// Member names mirror the source table names; the order sets their numeric values from 0.
    /// </summary>
    public enum SAPTablesType
    {
        /// <summary>
        /// Equipamentos
        /// </summary>
        SAP_IH06,
        /// <summary>
        /// Atividades
        /// </summary>
        SAP_IK17,
        /// <summary>
        /// Ordem 
        /// </summary>
        SAP_IW37N,
        /// <summary>
        /// Nota
        /// </summary>
        SAP_IW39,
        /// <summary>
        /// Pendencias
        /// </summary>
        SAP_IW29,

    }
}
