/*
 * Developer-level domain exception with a fixed message telling the user to reopen the
 * application.
 */
namespace Quaveno.Service.Shared
{
	public class SettingsInitializationException : DevDomainException
    {
        public SettingsInitializationException() : base("The application settings was not initialized correctly:\n\nPlease try reopening the application.")
        {
        }
    }
}
