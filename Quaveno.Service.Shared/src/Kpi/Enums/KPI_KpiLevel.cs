/*
 * Names the KPI levels Operational (0) and Strategic (1), each with a localized description key
 * from Strings.
 */
namespace Quaveno.Service.Shared.Kpi.Enums
{
    using System.ComponentModel.DataAnnotations;
    using Ralronix.Domain.Common.Attributes;
    using GalraTec;

    public enum KPI_KpiLevel
    {
        [LocalizedDescription("Operational", typeof(Strings))]
        Operational,
        [LocalizedDescription("Strategic", typeof(Strings))]
        Strategic,
    }
}
