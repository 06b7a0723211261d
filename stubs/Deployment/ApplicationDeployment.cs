// Stand-in for System.Deployment's ApplicationDeployment (ClickOnce), which Mono's
// System.Deployment.dll does not have: a method that names the missing type fails as a whole with
// TypeLoadException, before its own try/catch can run. Compiled into the old adapters (AqHubAdapter, FtpAdapter),
// it behaves as .NET does for a program that was not deployed through ClickOnce: CurrentDeployment
// throws, and the adapters keep the current directory.
using System;

namespace System.Deployment.Application
{
    internal class ApplicationDeployment
    {
        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("Application identity is not set."); }
        }

        public string DataDirectory
        {
            get { return null; }
        }
    }
}
