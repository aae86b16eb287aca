// Stand-in for ClickOnce (System.Deployment.Application.ApplicationDeployment).
// Mono's System.Deployment is empty; here the program is never deployed by ClickOnce.
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("The application is not deployed by ClickOnce."); }
        }

        public string DataDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
