using System;
using System.Linq;
using System.Reflection;
using API.RecurringJobs;
using Hangfire;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace API.Configuration.Configuration
{
    public static class HangfireConfig
    {
        /// <summary>
        /// Hangfire client and server. Jobs are kept in memory: the recurring jobs are scheduled again from
        /// M1SYSTEMSCHEDULER.ViewJob on every start, so nothing needs to outlive the process.
        /// </summary>
        public static void AddHangfireServerAPI(IServiceCollection services, IConfiguration configuration)
        {
            services.AddHangfire(config => config
                .SetDataCompatibilityLevel(CompatibilityLevel.Version_180)
                .UseSimpleAssemblyNameTypeSerializer()
                .UseRecommendedSerializerSettings()
                .UseInMemoryStorage());

            services.AddHangfireServer();
        }

        /// <summary>
        /// The scheduler and every [Job] class (IRecurrentJob) in the assemblies of the given types; the scheduler
        /// matches them to the configured jobs by their code.
        /// </summary>
        public static void AddHangfireJobs(IServiceCollection services, Type[] jobAssemblyTypes)
        {
            services.AddScoped<IHangfireJobScheduler, HangfireJobScheduler>();

            var jobTypes = jobAssemblyTypes.Select(x => x.Assembly)
                                           .Distinct()
                                           .SelectMany(x => x.GetTypes())
                                           .Where(x => x.IsClass && !x.IsAbstract
                                                       && typeof(IRecurrentJob).IsAssignableFrom(x)
                                                       && x.GetCustomAttribute<JobAttribute>() != null);

            foreach (var jobType in jobTypes)
                services.AddScoped(typeof(IRecurrentJob), jobType);
        }
    }
}
