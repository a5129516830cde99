/*
 * Lists the status values of a permanent change detail, numbered 0 to 3. Each LocalizedDescription
 * key comes from the member's own name through nameof.
 */
using Ralronix.Domain.Common.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration.Notifiers
{
    public enum PermanentChangeDetailStatusType
    {
        [LocalizedDescription(nameof(Requested))]
        Requested = 0,

        [LocalizedDescription(nameof(Approved))]
        Approved = 1, //Approved Contract

        [LocalizedDescription(nameof(Modified))]
        Modified = 2, //Contract with parameters modified by user

        [LocalizedDescription(nameof(Tested))]
        Tested = 3
    }
}
