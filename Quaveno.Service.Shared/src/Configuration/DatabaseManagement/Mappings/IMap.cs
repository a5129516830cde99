namespace Quaveno.Service.Shared.Configuration.DatabaseManagement.Mappings
{
    /// <summary>
    /// Maps most common database queries
    /// </summary>
    public interface IMap
    {
        /// <summary>
        /// Return the Properties list on correct order
        /// </summary>
        /// <returns>List with properties to create the where clause </returns>
        string[] GetProperties();

        /// <summary>
        /// Return the Values list on correct order
        /// </summary>
        /// <returns>List with values to create the where clause </returns>
        string[] GetValues();
    }
}
