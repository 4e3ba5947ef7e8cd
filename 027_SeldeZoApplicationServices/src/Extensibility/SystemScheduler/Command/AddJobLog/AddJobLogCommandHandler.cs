/*
 * Appends one log entry for a scheduler job. The handler builds a JobExecutionLog from the
 * command's four values, hands it to the job service and then commits the unit of work, so the
 * entry is saved with that commit. It returns success unless one of these calls throws.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;
using SeldeZo.Domain.Shared.Infrastructure;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Extensibility.SystemScheduler.Command.AddJobLog
{
    public class AddJobLogCommandHandler : IRequestHandler<AddJobLogCommand, ServiceResponse>
    {
        private readonly IExtensionJobService jobsService;
        private readonly API.UnitOfWork.IUnitOfWork unitOfWork;
        public AddJobLogCommandHandler(IExtensionJobService jobsService, API.UnitOfWork.IUnitOfWork unitOfWork)
        {
            this.jobsService = jobsService;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(AddJobLogCommand request, CancellationToken cancellationToken)
        {
            jobsService.AddLog(new JobExecutionLog(request.JobId, request.Description, request.IsExecutionCompleted, request.ResultMessage));
            await unitOfWork.CommitAsync();
            return ServiceResponse.Success();
        }
    }
}
