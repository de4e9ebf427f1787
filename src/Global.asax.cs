/*
 * Routes api/reports/{report} URLs to the Reports controller once, when the web application
 * starts.
 */
using System.Web.Http;

namespace RestServiceWithCORS
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start() => GlobalConfiguration.Configuration.Routes.MapHttpRoute(
            "Reports", "api/reports/{report}", new { controller = "Reports" });
    }
}
