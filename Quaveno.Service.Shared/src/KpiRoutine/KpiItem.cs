using System;

namespace Quaveno.Service.Shared.KpiRoutine
{
    /// <summary>
    /// Kpi item match the KPI table on database
    /// </summary>
    public class KpiItem
    {
        /// <summary>
        /// KPI ID
        /// </summary>
        public int IdKpi { get; set; }

        /// <summary>
        /// Data Collector ID
        /// </summary>
        public int IdDataCollector { get; set; }

        /// <summary>
        /// Preprocessing Mode
        /// </summary>
        /// <remarks>
        /// | Name | Value | Description |
        /// | ---- | ----- | ----------- |
        /// | Unknown | 0 | Not defined |
        /// | Full | 2   |Force a full pre-calcuation (recalculate all data)
        /// | Incremental| 3 | Apply a incremental pre-calcuation (just the new data)
        ///  </remarks>
        public int PreProcessingMode { get; set; }

        /// <summary>
        /// Is Reset enabled on the KPI
        /// </summary>
        public bool IsResetEnabled { get; set; }

        /// <summary>
        /// Is Consolidate enabled on the KPI
        /// </summary>
        public bool IsConsolidateEnable { get; set; }

        /// <summary>
        /// Kpi Type
        /// </summary>
        public KpiType KpiType { get; set; }

        /// <summary>
        /// Get the stored procedure command for calculation
        /// </summary>
        /// <returns>Return the actual command to load kpi preprocessing</returns>
        [Obsolete("This method is no longer available for use. Please, refer to ActionManager.GetCommand() method instead.", true)]
        public string GetCommand()
        {
            switch (KpiType)
            {
                case KpiType.CPA:
                    // IdKpi is an int, so the interpolated text can hold only digits and an
                    // optional minus sign.
                    return $"EXEC CPA_PreProcessingKPIs {IdKpi}";
                case KpiType.ValveControl:
                    return $"EXEC [dbo].[VLV_ControlPreprocessingKPIs] {IdKpi}";
                case KpiType.Event:
                    return $"EXEC [dbo].[HIS_PreProcessingEvents] {IdKpi}";
                case KpiType.MOT:
                    return $"EXEC [dbo].[MOT_PreProcessingKPIs] {IdKpi}";
                case KpiType.MPA:
                    return $"EXEC [dbo].[MPA_PreProcessingKPIs] {IdKpi}";
                case KpiType.Grade:
                    return $"EXEC [dbo].[HIS_PreProcessingGrades] {IdKpi}";
                case KpiType.RawMaterial:
                    return $"EXEC [dbo].[MPA_PreProcessingRawMaterialKPIs] {IdKpi}";
                // Event and Grade have a run command here but no reset or consolidate procedure
                // below, so those methods throw for them.
                default:
                    throw new ArgumentException("KpiType not implemented");
            }
        }

        /// <summary>
        /// Get the stored procedure command call for reset kpis
        /// </summary>
        /// <returns>Return the actual procedure to reset kpis</returns>
        [Obsolete("This method is no longer available for use. Please, refer to ActionManager.ResetKpis() method instead.", true)]
        public string GetResetProcedure()
        {
            // Returns only a procedure name, without EXEC or arguments, unlike GetCommand.
            switch (KpiType)
            {
                case KpiType.CPA:
                    return "[dbo].[CPA_ResetKPIs]";
                case KpiType.ValveControl:
                    return "[dbo].[VLV_ControlResetKPIs]";
                case KpiType.MOT:
                    return "[dbo].[MOT_ResetKPIs]";
                case KpiType.MPA:
                    return "[dbo].[MPA_ResetKPIs]";
                case KpiType.RawMaterial:
                    return "[dbo].[MPA_ResetRawMaterialKPIs]";
                default:
                    throw new ArgumentException("KpiType not implemented");
            }
        }

        /// <summary>
        /// Get the consolidate procedure for different KPI type
        /// </summary>
        /// <returns>Return the actual procedure to consolidate kpis</returns>
        [Obsolete("This method is no longer available for use. Please, refer to ActionManager.GetConsolidateProcedure() method instead.", true)]
        public string GetConsolidateProcedure()
        {
            switch (KpiType)
            {
                case KpiType.CPA:
                    return "[dbo].[CPA_ConsolidateKPIs]";
                case KpiType.ValveControl:
                    return "[dbo].[VLV_ControlConsolidateKPIs]";
                case KpiType.MOT:
                    return "[dbo].[MOT_ConsolidateKPIs]";
                case KpiType.MPA:
                    return "[dbo].[MPA_ConsolidateKPIs]";
                case KpiType.RawMaterial:
                    return "[dbo].[MPA_ConsolidateRawMaterialKPIs]";
                default:
                    throw new ArgumentException("KpiType not implemented");
            }
        }
    }
}
