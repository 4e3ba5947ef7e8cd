using GarvaTec.Shared.API.Configuration.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace API.Configuration.Configuration
{
    public static class NewtonsoftJsonConfig
    {
        /// <summary>
        /// Newtonsoft.Json for request and response bodies (the contracts' JsonProperty rules), dates as ISO 8601.
        /// </summary>
        public static IMvcBuilder AddCustomNewtonsoftJson(IMvcBuilder builder)
        {
            return builder.AddNewtonsoftJsonDatesFormat();
        }
    }
}
