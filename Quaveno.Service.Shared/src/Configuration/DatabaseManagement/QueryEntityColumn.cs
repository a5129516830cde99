/*
 * Describes one column of a query entity: its name, its type as text and whether it allows null.
 */
namespace Quaveno.Service.Shared.Configuration.DatabaseManagement
{
    public class QueryEntityColumn
    {
        public string ColumnName { get; set; }
        
        public string ColumnType { get; set; }
        
        public bool IsNullable { get; set; }
    }
}
