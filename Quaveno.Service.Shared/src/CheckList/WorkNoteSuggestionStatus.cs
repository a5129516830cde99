using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Represents the different states a work note suggestion can have.
    /// </summary>
    public enum WorkNoteSuggestionStatus
    {
        /// <summary>
        /// The worknote suggestion has a duplicated request.
        /// </summary>
        [Display(Name = "PendingDuplicated", ResourceType = typeof(GalraTec.Strings))]
        PendingDuplicated = 0,

        /// <summary>
        /// The work note suggestion is awaiting a priority worknote approval, which is awaiting approval due to agile mode.        
        /// </summary>
        [Display(Name = "PendingMode", ResourceType = typeof(GalraTec.Strings))]
        PendingMode = 1,

        /// <summary>
        /// The work note suggestion has a normal worknote approval, which was approved and risks are still show.        
        /// </summary>
        [Display(Name = "ApprovedWorknote", ResourceType = typeof(GalraTec.Strings))]
        ApprovedWorknote = 2,

        /// <summary>
        /// The work note suggestion has pending risks.
        /// </summary>
        [Display(Name = "PendingModeDulicated", ResourceType = typeof(GalraTec.Strings))]
        PendingRisk = 3,

        /// <summary>
        /// The work note suggestion's CMMS integration is disabled.
        /// </summary>
        [Display(Name = "SentToSap", ResourceType = typeof(GalraTec.Strings))]
        CMMSIntegrationDisabled = 4,

        /// <summary>
        /// The work note suggestion was created.
        /// </summary>
        [Display(Name = "Created", ResourceType = typeof(GalraTec.Strings))]
        Created = 5,
    }
}
