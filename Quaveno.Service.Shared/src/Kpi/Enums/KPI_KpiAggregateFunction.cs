/*
 * Names the KPI aggregate functions Average (0) and Sum (1), each with a localized description key
 * from Strings.
 */
namespace Quaveno.Service.Shared.Kpi.Enums
{
    using System.ComponentModel.DataAnnotations;
    using Ralronix.Domain.Common.Attributes;
    using GalraTec;

    public enum KPI_KpiAggregateFunction
    {
        [LocalizedDescription("Average", typeof(Strings))]
        Average,
        [LocalizedDescription("Sum", typeof(Strings))]
        Sum,
    }
}
