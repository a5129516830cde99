/*
 * Lists the status values of a provisory change detail. Values 0 to 2 cover requesting, approving
 * and carrying out its execution, and values 3 to 5 cover the same steps for its removal.
 */
using Ralronix.Domain.Common.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration.Notifiers
{
    public enum ProvisoryChangeDetailStatusType
    {
        /// <summary>
        /// Each key comes from nameof, so renaming a member also changes its description key.
        /// </summary>
        [LocalizedDescription(nameof(Execution_Requested))]
        Execution_Requested = 0,

        [LocalizedDescription(nameof(Execution_Approved))]
        Execution_Approved = 1,

        [LocalizedDescription(nameof(Executed))]
        Executed = 2,
        
        [LocalizedDescription(nameof(Removal_Requested))]
        Removal_Requested = 3,

        [LocalizedDescription(nameof(Removal_Approved))]
        Removal_Approved = 4,
        
        [LocalizedDescription(nameof(Removed))]
        Removed = 5
    }
}
