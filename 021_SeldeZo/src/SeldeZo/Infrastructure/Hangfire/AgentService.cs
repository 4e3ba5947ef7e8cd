/*
 * Hosted background service that, once the host starts it, creates a DI scope, resolves
 * IExtensionsService from it and runs ProcessScheduleJobs with the host's stopping token. The
 * scope lives only for that single call, and the service does no further work after it returns.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System.Threading;
using System;
using System.Threading.Tasks;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using Microsoft.Extensions.DependencyInjection;

namespace SeldeZo.Infrastructure.Hangfire
{
    public class AgentService : BackgroundService
    {
        private readonly ILogger<AgentService> logger;
        public IServiceProvider Services { get; }

        public AgentService(IServiceProvider services, ILogger<AgentService> logger)
        {
            Services = services;
            this.logger = logger;
        }

        protected override Task ExecuteAsync(CancellationToken stoppingToken)
        {
            this.logger.LogInformation("Agent Service running.");

            return DoWork(stoppingToken);
        }

        /// <summary>
        /// A BackgroundService is a singleton, so scoped dependencies must be resolved from a scope
        /// created here rather than from the root provider.
        /// </summary>
        private async Task DoWork(CancellationToken stoppingToken)
        {
            this.logger.LogInformation("Agent Service is working.");

            using (var scope = Services.CreateScope())
            {
                var scopedExtensionsService = scope.ServiceProvider.GetRequiredService<IExtensionsService>();

                // Cancellation reaches the scheduled jobs only through stoppingToken. When this
                // call completes, the scope and everything resolved from it are disposed.
                await scopedExtensionsService.ProcessScheduleJobs(stoppingToken);
            }
        }

        /// <summary>
        /// Logs and then calls the base StopAsync, which is what signals the stopping token.
        /// </summary>
        public override Task StopAsync(CancellationToken stoppingToken)
        {
            this.logger.LogInformation("Agent Service is stopping.");

            return base.StopAsync(stoppingToken);
        }
    }
}
