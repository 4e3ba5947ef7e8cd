using System;
using System.Threading.Tasks;
using EvbeRen.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace ExampleExtension
{
    /// <summary>Adds the extension's services to the API's container when the API starts.</summary>
    public class ExampleExtensionFactory : IExtensionServiceFactory
    {
        public void Configure(IServiceCollection services)
        {
            services.AddScoped<IExtensionService, ExampleExtensionService>();
        }
    }

    /// <summary>The work the scheduler job with code ExampleExtension runs.</summary>
    [Extension(Name = "Example extension", Code = "ExampleExtension")]
    public class ExampleExtensionService : IExtensionService
    {
        private readonly ILogger<ExampleExtensionService> logger;

        public ExampleExtensionService(ILogger<ExampleExtensionService> logger)
        {
            this.logger = logger;
        }

        public Task RunAsync()
        {
            logger.LogInformation("Example extension ran at {Time}", DateTime.Now);
            return Task.CompletedTask;
        }
    }
}
