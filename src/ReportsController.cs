/*
 * Serves Telerik reports over Web API, with CORS open to any origin, header and method. The static
 * constructor builds one configuration that reads reports from the app's Reports folder and keeps
 * state in file storage, and each controller instance is given that object.
 */
using System.IO;
using System.Web;
using Telerik.Reporting.Cache.File;
using Telerik.Reporting.Cache.Interfaces;
using Telerik.Reporting.Services;
using Telerik.Reporting.Services.Engine;
using Telerik.Reporting.Services.WebApi;

namespace RestServiceWithCORS.Controllers
{
    [System.Web.Http.Cors.EnableCors("*", "*", "*")]
    public class ReportsController : ReportsControllerBase
    {
        #region static

        static ReportsController()
        {
            // HttpContext.Current is only set during a request, so the type's first use must
            // happen inside one.
            var appPath = System.Web.HttpContext.Current.Server.MapPath("~/");

            string reportsPath = Path.Combine(appPath, "Reports");

            // Report files under Reports are tried first; otherwise the source is resolved as a
            // type name.
            var reportSourceResolver =
                            new ReportFileResolver(reportsPath)
                                .AddFallbackResolver(new ReportTypeResolver());

            configurationInstance =
                new ReportServiceConfiguration()
                {
                    HostAppId = "Html5App",
                    Storage = new FileStorage(),
                    ReportResolver = reportSourceResolver
                };
        }

        private static ReportServiceConfiguration configurationInstance;

        #endregion

        public ReportsController()
        {
            // All instances share one configuration and its storage.
            this.ReportServiceConfiguration = configurationInstance;
        }
    }
}
