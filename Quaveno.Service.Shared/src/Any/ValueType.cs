using System;

namespace Quaveno.Service.Shared.Any
{
    /// <summary>
    /// Represents the allowed types for an <see cref="AnyDTO"/> value.
    /// </summary>
    public enum ValueType
    {
        /// <summary>
        /// Represents an instance of <see cref="Quaveno.Service.Shared.ProductionManagement.ModelDTO"/>.
        /// </summary>
        [Type(typeof(Quaveno.Service.Shared.ProductionManagement.ModelDTO))]
        ProductionManagementModel,

        /// <summary>
        /// Represents an instance of <see cref="Quaveno.Service.Shared.MaintenancePlanning.Dashboard"/>.
        /// </summary>
        [Type(typeof(Quaveno.Service.Shared.MaintenancePlanning.Dashboard))]
        PlanningDashboard,
    }
}
