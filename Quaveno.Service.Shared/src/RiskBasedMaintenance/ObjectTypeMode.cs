/*
 * Chooses between Average and Max, numbered 0 and 1, with localized descriptions.
 */
using Ralronix.Domain.Common.Attributes;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    public enum ObjectTypeMode
    {
        [LocalizedDescription("Average", typeof(GalraTec.Strings))]
        Average,
        [LocalizedDescription("Max", typeof(GalraTec.Strings))]
        Max
    }
}
