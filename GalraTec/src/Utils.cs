/*
 * Extension methods that look up a string by key in the Strings resource table and fall back when
 * none is found.
 */
namespace GalraTec
{
    public static class Utils
    {
        public static string TryLocalize(this string resource)
        {
            // A missing resource returns the key itself.
            return Strings.ResourceManager.GetString(resource) ?? resource;
        }

        public static string TryLocalize(
            this string resource,
            string defaultValue)
        {
            // A missing resource returns the caller's default instead of the key.
            return Strings.ResourceManager.GetString(resource) ?? defaultValue;
        }
    }
}
