using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace GarvaTec.Shared.API.Configuration.Configuration
{
    public static class MvcBuilderConfig
    {
        /// <summary>
        /// Newtonsoft.Json for MVC input and output, with dates written as ISO 8601 text and kept in
        /// the time zone they carry.
        /// </summary>
        public static IMvcBuilder AddNewtonsoftJsonDatesFormat(this IMvcBuilder builder)
        {
            return builder.AddNewtonsoftJson(options =>
            {
                options.SerializerSettings.DateFormatHandling = DateFormatHandling.IsoDateFormat;
                options.SerializerSettings.DateTimeZoneHandling = DateTimeZoneHandling.RoundtripKind;
                options.SerializerSettings.DateParseHandling = DateParseHandling.DateTime;
            });
        }
    }
}
