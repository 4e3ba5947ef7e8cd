/*
 * Pairs a job code with the cron schedule it runs on.
 */
namespace GarvaTec.Shared.RecurringJobs
{
    public class Job
    {
        public string Code { get; set; }

        public string CronExpression { get; set; }
    }
}
