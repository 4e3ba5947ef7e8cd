/*
 * Immutable request asking the scheduler to record one execution of the job with the given id: its
 * start and end times and whether it completed. AddExecutionJobCommandHandler applies it.
 */
using System;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Extensibility.SystemScheduler.Command.AddExecutionJob
{
    public class AddExecutionJobCommand : IRequest<ServiceResponse>
    {
        public AddExecutionJobCommand(int jobId, bool isExecutionCompleted, DateTime executionStart, DateTime executionEnd)
        {
            this.JobId = jobId;
            this.IsExecutionCompleted = isExecutionCompleted;
            this.ExecutionStart = executionStart;
            this.ExecutionEnd = executionEnd;
        }

        public int JobId { get; }
        public bool IsExecutionCompleted { get; }
        public DateTime ExecutionStart { get; }
        public DateTime ExecutionEnd { get; }
    }
}
