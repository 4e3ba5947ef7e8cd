/*
 * Records an execution against a stored scheduler job. The handler loads the job through the
 * repository and calls SetExecution with the request's start, completion flag and end. It then
 * commits the unit of work, so the change on the loaded job is saved by the commit that follows
 * it. It returns success once the commit finishes, and errors from any of these calls propagate.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Extensibility.SystemScheduler.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using EvbeRen.Interfaces;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Extensibility.SystemScheduler.Command.AddExecutionJob
{
    public class AddExecutionJobCommandHandler : IRequestHandler<AddExecutionJobCommand, ServiceResponse>
    {
        private readonly API.UnitOfWork.IUnitOfWork unitOfWork;
        private readonly ISystemJobsRepository systemJobsRepository;
        public AddExecutionJobCommandHandler(API.UnitOfWork.IUnitOfWork unitOfWork, ISystemJobsRepository systemJobsRepository)
        {
            this.unitOfWork = unitOfWork;
            this.systemJobsRepository = systemJobsRepository;
        }

        public async Task<ServiceResponse> Handle(AddExecutionJobCommand request, CancellationToken cancellationToken)
        {
            var job = await systemJobsRepository.GetByIdAsync(request.JobId);
            job.SetExecution(request.ExecutionStart, request.IsExecutionCompleted, request.ExecutionEnd);
            await unitOfWork.CommitAsync();
            return ServiceResponse.Success();
        }
    }
}
