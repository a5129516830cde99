/*
 * Declares a tagged logger for debug messages, exceptions and error messages that take format
 * arguments.
 */
using System;

namespace Quaveno.Mobile.Platform
{
    public interface ILogger
    {
        void Debug(string tag, string message, params object[] args);
        void Error(string tag, Exception ex);
        void Error(string tag, string message, params object[] args);
    }
}
