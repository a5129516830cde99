/*
 * Chooses HTML or PDF output, numbered from 0 so an unset value means HTML; display text comes
 * from Description.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Reporting.Enums
{
    public enum FileOutputType
    {
        [Display(Description = "DynamicHtml", ResourceType = typeof(GalraTec.Strings))]
        Html = 0,

        [Display(Description = "StaticPdf", ResourceType = typeof(GalraTec.Strings))]
        Pdf = 1
    }
}
