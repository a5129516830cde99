using System.ComponentModel.DataAnnotations;

namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// Valid values of the "Database Method" parameter on the Ralronix Tag UDT
    /// </summary>
    public enum RetrievalMode
    {
        /// <summary>
        /// Values are implicit, running 0, 1, 2 in declaration order. Reordering changes what
        /// stored numbers mean.
        /// </summary>
        [Display(Name = "Asynchronous Events")]
        AsynchronousEvents = 0,

        [Display(Name = "Synchronous Reads")]
        SynchronousReads,

        [Display(Name = "Polled Refresh")]
        PolledRefresh,
    }
}
