// Stand-ins for the report engine (finds reports, renders none) and Web API's CORS package.
using System.IO;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace Telerik.Reporting.Cache.Interfaces { public interface IStorage { } }

namespace Telerik.Reporting.Cache.File { public class FileStorage : Interfaces.IStorage { } }

namespace Telerik.Reporting.Services.Engine
{
    public class ReportTypeResolver
    {
        public string Resolve(string report) => System.Type.GetType(report)?.FullName;
    }

    public class ReportFileResolver
    {
        private string directory;
        private ReportTypeResolver fallback;

        public ReportFileResolver(string directory) => this.directory = directory;

        public ReportFileResolver AddFallbackResolver(ReportTypeResolver resolver)
        {
            fallback = resolver;
            return this;
        }

        public string Resolve(string report)
        {
            var path = Path.Combine(directory, report);
            return File.Exists(path) ? path : fallback.Resolve(report);
        }
    }
}

namespace Telerik.Reporting.Services
{
    public class ReportServiceConfiguration
    {
        public string HostAppId;
        public Cache.Interfaces.IStorage Storage;
        public Engine.ReportFileResolver ReportResolver;
    }
}

namespace Telerik.Reporting.Services.WebApi
{
    public class ReportsControllerBase : ApiController
    {
        public ReportServiceConfiguration ReportServiceConfiguration;
        public string Get(string report) => ReportServiceConfiguration.ReportResolver.Resolve(report)
            ?? throw new HttpResponseException(new HttpResponseMessage(HttpStatusCode.NotFound));
    }
}

namespace System.Web.Http.Cors
{
    public class EnableCorsAttribute : Filters.ActionFilterAttribute
    {
        private string origins;
        /// <summary>
        /// This stub ignores headers and methods and adds the origins string to every response; Web
        /// API's own attribute checks each request's Origin against them and also answers preflight
        /// requests.
        /// </summary>
        public EnableCorsAttribute(string origins, string headers, string methods) => this.origins = origins;

        public override void OnActionExecuted(Filters.HttpActionExecutedContext context) =>
            context.Response.Headers.Add("Access-Control-Allow-Origin", origins);
    }
}
