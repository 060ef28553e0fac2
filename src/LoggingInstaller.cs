/*
 * Loads log4net settings from log4net.config in the application's base directory, then has the
 * Ninject kernel hand out one shared Logger for ILogger.
 */
using Ninject;
using System;
using System.IO;

namespace Core.Logging
{
    public class LoggingInstaller
    {
        public static void Install(IKernel kernel)
        {
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4net.config")));
            
            kernel.Bind<ILogger>().To<Logger>().InSingletonScope();
        }
    }
}
