/*
 * Describes an item that reports a FlagType status, help text and additional information under an
 * integer ID.
 */
using Quaveno.Service.Shared.Core.StatisticalProcessControl;

namespace Quaveno.Service.Shared.Abstract
{
    public interface IStatusItem
    {
        int      ID { get; set; }
        FlagType Status             { get; set; }
        string   HelpText           { get; set; }
        string   AdditionalInformation { get; set; }

        bool HasAdditionalInfo { get; }
    }
}
