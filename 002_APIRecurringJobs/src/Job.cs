/*
 * Pairs a job code with the cron expression it is scheduled by.
 */
namespace API.RecurringJobs
{
    public class Job
    {
        public string Code { get; set; }

        public string CronExpression { get; set; }
    }
}
