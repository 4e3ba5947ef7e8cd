/*
 * Base class for jobs: the run entry checks the token once before starting, then hands off to the
 * subclass's Execute logic.
 */
using System.Threading;
using System.Threading.Tasks;
using Hangfire;

namespace GarvaTec.Shared.RecurringJobs
{
    public abstract class RecurrentJobBase : IRecurrentJob
    {
        [AutomaticRetry(Attempts = 3, DelaysInSeconds = new[] { 5, 10, 30 }, LogEvents = true, OnAttemptsExceeded = AttemptsExceededAction.Delete)]
        public Task ScheduleRun(CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            return Execute();
        }

        public abstract Task Execute();
    }
}
