/*
 * Records one job run, linking a JobId to a description, a completion flag and a result message.
 * All setters are private, so values come only from the public constructor, which leaves Id at 0.
 */
namespace SeldeZo.Domain.Extensibility.SystemScheduler.Models
{
    public class JobExecutionLog
    {
        private JobExecutionLog() { }
        public JobExecutionLog(int jobId, string description, bool executionCompleted, string resultMessage)
        {
            JobId = jobId;
            Description = description;
            ExecutionCompleted = executionCompleted;
            ResultMessage = resultMessage;
        }

        public int Id { get; private set; }
        public string Description { get; private set; }
        public int JobId { get; private set; }
        public bool ExecutionCompleted { get; private set; }
        public string ResultMessage { get; private set; }
    }
}
