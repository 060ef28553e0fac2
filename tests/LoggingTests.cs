/*
 * Checks that installing logging binds ILogger to a shared Logger, and that Error output holds the
 * exception text plus, when given, the message after an "Errors - " prefix.
 */
using Ninject;
using System;
using System.IO;
using Xunit;

namespace Core.Logging.Tests
{
    public class LoggingTests
    {
        [Fact]
        public void InstallBindsOneSharedLogger()
        {
            var kernel = new StandardKernel();
            LoggingInstaller.Install(kernel);
            Assert.IsType<Logger>(kernel.Get<ILogger>());
            // Two separate resolutions returning the same object shows the binding shares one
            // instance.
            Assert.Same(kernel.Get<ILogger>(), kernel.Get<ILogger>());
        }

        [Fact]
        public void ErrorWritesMessageAndExceptionThroughErrors()
        {
            var kernel = new StandardKernel();
            LoggingInstaller.Install(kernel);
            var output = new StringWriter();
            // SetOut redirects process-wide console output, so the logger's writes land in this
            // StringWriter.
            Console.SetOut(output);
            kernel.Get<ILogger>().Error(new InvalidOperationException("disk full"));
            kernel.Get<ILogger>().Error(new TimeoutException("no network"), "sync failed");
            var text = output.ToString();
            Assert.Contains("System.InvalidOperationException: disk full", text);
            Assert.Contains("Errors - sync failed", text);
            Assert.Contains("System.TimeoutException: no network", text);
        }
    }
}
