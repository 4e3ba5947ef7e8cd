/*
 * Declares the contracts linking scheduling to job codes: a scheduler registers recurring jobs and
 * runs one by code, an execution service records each run, and each job exposes a cancellable run
 * entry plus its own logic.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace GarvaTec.Shared.RecurringJobs
{
    public interface IHangfireJobScheduler
    {
        void ScheduleRecurringJobs(List<Job> jobs);
        Task ScheduleRun(string jobCode);
    }

    public interface IJobsExecutionService
    {
        Task AddJobExecutionLogAsync(string jobCode);
        Task SetJobExecutionCompletedAsync(string jobCode, System.DateTime executionStart, System.DateTime executionEnd);
    }

    public interface IRecurrentJob
    {
        Task ScheduleRun(CancellationToken token);

        /// <summary>
        /// This method contains the logic of the recurrent job.
        /// </summary>
        Task Execute();
    }
}
