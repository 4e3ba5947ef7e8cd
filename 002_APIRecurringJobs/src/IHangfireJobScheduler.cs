/*
 * Contract for scheduling recurring jobs from a list and running one by its code.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Hangfire.Server;

namespace API.RecurringJobs
{
    public interface IHangfireJobScheduler
    {
        void ScheduleRecurringJobs(List<Job> jobs);

        Task ScheduleRun(string jobCode, PerformContext context);
    }
}
