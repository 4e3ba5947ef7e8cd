/*
 * Schedules each injected IRecurrentJob whose [Job] code appears in a supplied list as a Hangfire
 * recurring job, then runs it when Hangfire fires. ScheduleRecurringJobs links each code to its
 * cron expression. Hangfire later calls ScheduleRun with that code, which finds the matching
 * service, runs it and records the run through IJobsExecutionService.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Hangfire;
using Hangfire.Server;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;

namespace API.RecurringJobs
{
    public class HangfireJobScheduler : IHangfireJobScheduler
    {
        private readonly IEnumerable<IRecurrentJob> recurrentJobs;
        private readonly IJobsExecutionService jobsExecutionService;
        private readonly ILogger<HangfireJobScheduler> logger;

        public HangfireJobScheduler(
            IServiceProvider serviceProvider,
            IJobsExecutionService jobsExecutionService,
            ILogger<HangfireJobScheduler> logger)
        {
            // All registrations are resolved once here and reused for both scheduling and run-time
            // lookup.
            recurrentJobs = serviceProvider.GetServices<IRecurrentJob>();
            this.jobsExecutionService = jobsExecutionService;
            this.logger = logger;
        }

        public void ScheduleRecurringJobs(List<Job> jobs)
        {
            foreach (var recurrentJob in recurrentJobs)
            {
                JobAttribute jobAttribute = recurrentJob.GetType().GetTypeInfo().GetCustomAttribute<JobAttribute>();
                string jobCode = jobAttribute.Code;

                // Removing first unschedules codes missing from the list: with services A and B
                // and a list holding only A, only A is re-added.
                RecurringJob.RemoveIfExists(jobCode);

                Job job = jobs.FirstOrDefault(x => x.Code == jobCode);
                // Hangfire fills in the real PerformContext in place of the null when the job
                // runs.
                if (job != null)
                    RecurringJob.AddOrUpdate(jobCode, () => ScheduleRun(job.Code, null), job.CronExpression);
            }
        }

        /// <summary>
        /// The dashboard shows the job code as the job's name. A failure is retried after 5, 10 and
        /// 30 seconds, and then the job is deleted.
        /// </summary>
        [DisplayName("{0}")]
        [AutomaticRetry(Attempts = 3, DelaysInSeconds = new[] { 5, 10, 30 }, OnAttemptsExceeded = AttemptsExceededAction.Delete, LogEvents = true)]
        public async Task ScheduleRun(string jobCode, PerformContext context)
        {
            using (logger.BeginScope(new Dictionary<string, object>
            {
                { "M1Job", jobCode }
            }))
            using (logger.BeginScope(new Dictionary<string, object>
            {
                { LoggingExtensions.M1TraceIdentifier, context.BackgroundJob.Id }
            }))
            {
                logger.LogInformation("Starting job execution");

                // This lookup uses the same attribute code that scheduling used, and the first
                // match wins.
                var recurrentJob = recurrentJobs.FirstOrDefault(c => c.GetType().GetTypeInfo().GetCustomAttribute<JobAttribute>().Code == jobCode);

                var executionStart = DateTime.Now;
                await recurrentJob.ScheduleRun(CancellationToken.None, context.BackgroundJob.Id);
                var executionEnd = DateTime.Now;

                // Reached only if the run did not throw. An exception goes to Hangfire, which
                // applies the retry policy.
                await jobsExecutionService.AddJobExecutionLogAsync(jobCode);
                await jobsExecutionService.SetJobExecutionCompletedAsync(jobCode, executionStart, executionEnd);

                logger.LogInformation("Ended job execution");
            }
        }
    }
}
