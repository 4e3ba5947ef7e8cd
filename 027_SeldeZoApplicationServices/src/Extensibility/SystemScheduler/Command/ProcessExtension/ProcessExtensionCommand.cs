/*
 * Request to run one scheduler job now. When JobId has a value it selects the job, and Code is
 * ignored.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Extensibility.SystemScheduler.Command.ProcessExtension
{
    public class ProcessExtensionCommand : IRequest<ServiceResponse>
    {
        public int? JobId { get; }
        public string Code { get; }

        public ProcessExtensionCommand(int? jobId, string code)
        {
            this.JobId = jobId;
            this.Code = code;
        }
    }
}
