/*
 * Records a finished job run: a log entry, then its start and end times.
 */
using System;
using System.Threading.Tasks;

namespace API.RecurringJobs
{
    public interface IJobsExecutionService
    {
        Task AddJobExecutionLogAsync(string jobCode);

        Task SetJobExecutionCompletedAsync(string jobCode, DateTime executionStart, DateTime executionEnd);
    }
}
