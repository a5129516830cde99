/*
 * Authorization failure whose message can name the denied feature, which is inserted into the base
 * format string.
 */
namespace Quaveno.Service.Shared
{
	public class FeatureAccessException : AuthorizationException
	{
		public FeatureAccessException() : base("You currently don´t have permission to access this feature.")
		{
		}

		public FeatureAccessException(string feature) : base("You currently don´t have permission to access the {0} feature.", feature)
		{
		}
	}
}
