/*
 * Starts the application by running WebApiConfig.Register once on the global Web API
 * configuration.
 */
using System.Web;
using System.Web.Http;

namespace SolmeNix
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
