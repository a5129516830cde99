/*
 * Lists the application modules numbered 1 to 10, each with a display key in Strings; zero has no
 * member, so default(Module) names none.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.LogUI.Enums
{
    public enum Module
    {
        [Display(Name = "BusinessIntelligence", ResourceType = typeof(Strings))]
        BusinessIntelligence = 1,
        [Display(Name = "DataAnalysis", ResourceType = typeof(Strings))]
        DataAnalysis = 2,
        [Display(Name = "ProcessOptimization", ResourceType = typeof(Strings))]
        ProcessOptimization = 3,
        [Display(Name = "KnowledgeManagement", ResourceType = typeof(Strings))]
        KnowledgeManagement = 4,
        [Display(Name = "AssetManagement", ResourceType = typeof(Strings))]
        AssetManagement = 5,
        [Display(Name = "Configuration", ResourceType = typeof(Strings))]
        Configuration = 6,
        [Display(Name = "QualityManagement", ResourceType = typeof(Strings))]
        QualityManagement = 7,
        [Display(Name = "AugmentedReality", ResourceType = typeof(Strings))]
        AugmentedReality = 8,
        /// <summary>
        /// PulpAndPaper (9) is displayed through the key WoodTracker rather than its own name, so a
        /// search for its text by member name will not find it.
        /// </summary>
        [Display(Name = "WoodTracker", ResourceType = typeof(Strings))]
        PulpAndPaper = 9,
        [Display(Name = "Performance", ResourceType = typeof(Strings))]
        Performance = 10

    }
}
