/*
 * Leveled logging contract with Error, Warn, Debug, Info and Trace methods, most of them with an
 * exception overload. Four Is...Enabled flags let callers test a level before building a message.
 * Error has no such flag, and Info takes no exception.
 */
using System;

namespace Quaveno.Service.Shared.Configuration
{
	public interface ILogger
    {
        bool IsInfoEnabled { get; }

        bool IsTraceEnabled { get; }

        bool IsWarningEnabled { get; }

        bool IsDebugEnabled { get; }

        void Error(Exception exception);

        void Error(Exception exception, string message);

        void Warn(string message);

        void Warn(Exception exception, string message);

        void Debug(string message);

        void Debug(Exception exception, string message);

        void Info(string message);

        void Trace(string message);

        void Trace(Exception exception, string message);
    }
}
