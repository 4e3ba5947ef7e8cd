using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;

namespace API.Configuration.Configuration
{
    public static class ApiVersionConfig
    {
        /// <summary>
        /// Versions come from the route (api/v{version:apiVersion}/...); the versioned API explorer gives the
        /// IApiVersionDescriptionProvider the Swagger documents are built from ("v1", "v2", ...).
        /// </summary>
        public static void AddApiVersion(IServiceCollection services)
        {
            services.AddApiVersioning(options =>
            {
                options.DefaultApiVersion = new ApiVersion(1, 0);
                options.AssumeDefaultVersionWhenUnspecified = true;
                options.ReportApiVersions = true;
            });

            services.AddVersionedApiExplorer(options =>
            {
                options.GroupNameFormat = "'v'VVV";
                options.SubstituteApiVersionInUrl = true;
            });
        }
    }
}
