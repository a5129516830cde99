/*
 * Defines data-analysis rights as eight independent bits with values 1 to 128, so every right
 * combined is 255.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{
    [Flags]
    public enum DataAnalysis : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,

        [Display(Name = nameof(Strings.DataVisualization), ResourceType = typeof(Strings))]
        DataVisualization = 1 << 0,

        /// <summary>
        /// View and edit rights for tag lists, data mining and Rezolve are separate bits, and an
        /// edit bit does not set its view bit: TagList_Edit alone is 4, not 6.
        /// </summary>
        [Display(Name = nameof(Strings.TagList_View), ResourceType = typeof(Strings))]
        TagList_View = 1 << 1,

        [Display(Name = nameof(Strings.TagList_Edit), ResourceType = typeof(Strings))]
        TagList_Edit = 1 << 2,

        [Display(Name = nameof(Strings.DataMining_View), ResourceType = typeof(Strings))]
        DataMining_View = 1 << 3,

        [Display(Name = nameof(Strings.DataMining_Edit), ResourceType = typeof(Strings))]
        DataMining_Edit = 1 << 4,

        [Display(Name = nameof(Strings.Rezolve_View), ResourceType = typeof(Strings))]
        Rezolve_View = 1 << 5,

        [Display(Name = nameof(Strings.Rezolve_Edit), ResourceType = typeof(Strings))]
        Rezolve_Edit = 1 << 6,

        /// <summary>
        /// Configuration takes the top bit, 1 &lt;&lt; 7 = 128.
        /// </summary>
        [Display(Name = nameof(Strings.Configuration), ResourceType = typeof(Strings))]
        Configuration = 1 << 7
    }
}
