/*
 * Registers each job class obtained from dependency injection with Hangfire, under the code on its
 * JobAttribute and on the cron expression of the matching Job entry. The recurring entry calls
 * back into ScheduleRun with that code. ScheduleRun finds the job again by code, times its run,
 * then records a log entry and the start and end times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Hangfire;
using Microsoft.Extensions.DependencyInjection;

namespace GarvaTec.Shared.RecurringJobs
{
    public class HangfireJobScheduler : IHangfireJobScheduler
    {
        private readonly IEnumerable<IRecurrentJob> recurrentJobs;

        private readonly IJobsExecutionService jobsExecutionService;

        public HangfireJobScheduler(IServiceProvider serviceProvider,
                                    IJobsExecutionService jobsExecutionService)
        {
            recurrentJobs = serviceProvider.GetServices<IRecurrentJob>();
            this.jobsExecutionService = jobsExecutionService;
        }

        public void ScheduleRecurringJobs(List<Job> jobs)
        {
            foreach (var recurrentJob in recurrentJobs)
            {
                var jobCode = recurrentJob.GetType().GetTypeInfo().GetCustomAttribute<JobAttribute>().Code;
                // Removing first means a job with no matching entry in the list ends up
                // unscheduled rather than keeping an old schedule.
                RecurringJob.RemoveIfExists(jobCode);

                var job = jobs.FirstOrDefault(x => x.Code == jobCode);
                if (job != null)
                    RecurringJob.AddOrUpdate(
                        jobCode,
                        () => ScheduleRun(job.Code),
                        job.CronExpression,
                        null,
                        "default");
            }
        }

        /// <summary>
        /// Hangfire retries a failed run up to three times, after 5, 10 and 30 seconds, then
        /// deletes it; the log and times are recorded only when the run completes without throwing.
        /// </summary>
        [AutomaticRetry(Attempts = 3, DelaysInSeconds = new[] { 5, 10, 30 }, LogEvents = true, OnAttemptsExceeded = AttemptsExceededAction.Delete)]
        public async Task ScheduleRun(string jobCode)
        {
            var recurrentJob = recurrentJobs.FirstOrDefault(c => c.GetType().GetTypeInfo().GetCustomAttribute<JobAttribute>().Code == jobCode);

            var executionStart = DateTime.Now;
            await recurrentJob.ScheduleRun(CancellationToken.None);
            var executionEnd = DateTime.Now;

            await jobsExecutionService.AddJobExecutionLogAsync(jobCode);
            await jobsExecutionService.SetJobExecutionCompletedAsync(jobCode, executionStart, executionEnd);
        }
    }
}
