/*
 * Writes errors through the log4net logger named "Errors", which every Logger instance shares
 * through one static field.
 */
using log4net;
using System;

namespace Core.Logging
{
    public class Logger : ILogger
    {
        private static readonly ILog ErrorsLog = LogManager.GetLogger("Errors");

        public void Error(Exception ex)
        {
            // With no message given, an empty string goes out as the message beside the exception.
            ErrorsLog.Error(string.Empty, ex);
        }

        public void Error(Exception ex, string message)
        {
            ErrorsLog.Error(message, ex);
        }
    }
}
