/*
 * Immutable outcome of previewing a query: whether it is valid, and how many rows it returns,
 * which is zero unless given.
 */
namespace Quaveno.Service.Shared.Configuration.DatabaseManagement
{
    public class QueryPreview
    {
        public bool IsValid { get; }
        
        public int NumberOfRows { get; }

        public QueryPreview(bool isValid, int numberOfRows = 0)
        {
            IsValid = isValid;
            NumberOfRows = numberOfRows;
        }
    }
}
