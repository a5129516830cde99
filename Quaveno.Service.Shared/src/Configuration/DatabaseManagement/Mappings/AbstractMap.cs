/*
 * Turns a derived object into two parallel arrays, one of its public property names and one of
 * their values, read by reflection on the runtime type.
 */
using System.Linq;

namespace Quaveno.Service.Shared.Configuration.DatabaseManagement.Mappings
{
    public class AbstractMap : IMap
    {
        public string[] GetProperties()
        {
            return GetType().GetProperties().Select(p => p.Name).ToArray();
        }

        public string[] GetValues()
        {
            // A property holding null gives a null entry rather than an empty string, so both
            // arrays keep the same length.
            return GetType().GetProperties().Select(p => p.GetValue(this)?.ToString()).ToArray();
        }
    }
}
