/*
 * Immutable request to append one execution log entry for a job, carrying a description, a
 * completion flag and a result message; AddJobLogCommandHandler turns it into a JobExecutionLog.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Extensibility.SystemScheduler.Command.AddJobLog
{
    public class AddJobLogCommand : IRequest<ServiceResponse>
    {
        public AddJobLogCommand(int jobId, string description, bool isExecutionCompleted, string resultMessage)
        {
            this.JobId = jobId;
            this.Description = description;
            this.IsExecutionCompleted = isExecutionCompleted;
            this.ResultMessage = resultMessage;
        }

        public int JobId { get; }
        public string Description { get; }
        public bool IsExecutionCompleted { get; }
        public string ResultMessage { get; }
    }
}
