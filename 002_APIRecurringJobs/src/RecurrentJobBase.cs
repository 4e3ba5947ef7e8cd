/*
 * Base job whose ScheduleRun throws if the token is already cancelled and otherwise delegates to
 * Execute, which subclasses implement.
 */
using System.Threading;
using System.Threading.Tasks;

namespace API.RecurringJobs
{
    public abstract class RecurrentJobBase : IRecurrentJob
    {
        public Task ScheduleRun(CancellationToken token, string jobExecutionId)
        {
            token.ThrowIfCancellationRequested();

            return Execute(jobExecutionId);
        }

        public abstract Task Execute(string jobExecutionId);
    }
}
