/*
 * Two scheduling modes with fixed values 0 and 1; Display names give their labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Ralronix.Domain.Common.Entities
{
    public enum KpiSchedulerMode
    {
        [Display(Name = "Service.Jobs")]
        ServiceJobs = 0,
        [Display(Name = "Elipse")]
        Elipse = 1
    }
}
