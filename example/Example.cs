/*
 * Logs one error per command-line argument through the logger installed into a Ninject kernel.
 */
#:project ../src
#:property PublishAot=false
using Core.Logging;
using Ninject;
using System;

var kernel = new StandardKernel();
LoggingInstaller.Install(kernel);
foreach (var arg in args)
{
    kernel.Get<ILogger>().Error(new InvalidOperationException(arg), "example failed");
}
