/*
 * A runnable job: ScheduleRun is the scheduler's entry point, and Execute does the work.
 */
using System.Threading;
using System.Threading.Tasks;

namespace API.RecurringJobs
{
    public interface IRecurrentJob
    {
        Task ScheduleRun(CancellationToken token, string jobExecutionId);

        Task Execute(string jobExecutionId);
    }
}
