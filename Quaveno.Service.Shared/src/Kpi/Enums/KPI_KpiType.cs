/*
 * Names the KPI types Technical (0) and Economical (1), each with a localized description key from
 * Strings.
 */
namespace Quaveno.Service.Shared.Kpi.Enums
{
    using System.ComponentModel.DataAnnotations;
    using Ralronix.Domain.Common.Attributes;
    using GalraTec;

    public enum KPI_KpiType
    {
        [LocalizedDescription("Technical", typeof(Strings))]
        Technical,
        [LocalizedDescription("Economical", typeof(Strings))]
        Economical,
    }
}
