/*
 * Declares error logging that takes an exception, with or without a message.
 */
using System;

namespace Core.Logging
{
    public interface ILogger
    {
        void Error(Exception ex);
        void Error(Exception ex, string message);
    }
}
