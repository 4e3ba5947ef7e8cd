using Microsoft.Extensions.DependencyInjection;

namespace API.Configuration.Configuration
{
    public static class ControllerConfig
    {
        /// <summary>
        /// The API's controllers, found in the application's assemblies.
        /// </summary>
        public static IMvcBuilder AddCustomControllers(IServiceCollection services)
        {
            return services.AddControllers();
        }
    }
}
