/*
 * Carries a row number and an API error message for one item.
 */
namespace Quaveno.Service.Shared.Abstract
{
    public interface IMassInsertItem
    {
        int      Row           { get; set; }
        string   APIErrorMessage { get; set; }
    }
}
