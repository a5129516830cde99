/*
 * Turns a timeout into a TokenSource that cancels itself once the timeout elapses.
 */
namespace Quaveno.Shared.Core
{
    public static class TokenSourceExtension
    {
        public static TokenSource ToTokenSource(this System.TimeSpan timeout)
        {
            return new TokenSource(timeout);
        }
    }
}
