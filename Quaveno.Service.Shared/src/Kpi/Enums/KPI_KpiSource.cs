/*
 * Names the KPI sources Manual (0), Formula (1) and SqlQuery (2), each with a localized
 * description key from Strings.
 */
namespace Quaveno.Service.Shared.Kpi.Enums
{
    using System.ComponentModel.DataAnnotations;
    using Ralronix.Domain.Common.Attributes;
    using GalraTec;

    public enum KPI_KpiSource
    {
        [LocalizedDescription("Manual", typeof(Strings))]
        Manual,
        [LocalizedDescription("Formula", typeof(Strings))]
        Formula,
        [LocalizedDescription("SqlQuery", typeof(Strings))]
        SqlQuery,
    }
}
