/*
 * Runs a scheduler job on demand. It finds the job, then the registered IExtensionService whose
 * class carries an ExtensionAttribute with the same code, and awaits its RunAsync. Every path past
 * the job lookup logs a success or an error through the job service, stamps the job with its start
 * time, end time and completion flag, and commits once, so the log and the execution record are
 * saved together. An exception from RunAsync becomes an error response carrying its message. An
 * unknown job returns before anything is logged or committed.
 */
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.Domain.Extensibility.SystemScheduler.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using EvbeRen.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Extensibility.SystemScheduler.Command.ProcessExtension
{
    public class ProcessExtensionCommandHandler : IRequestHandler<ProcessExtensionCommand, ServiceResponse>
    {
        private readonly API.UnitOfWork.IUnitOfWork unitOfWork;
        private readonly ISystemJobsRepository systemJobsRepository;
        private readonly IExtensionJobService jobsService;
        private readonly IEnumerable<IExtensionService> extensionServices;

        public ProcessExtensionCommandHandler(API.UnitOfWork.IUnitOfWork unitOfWork, ISystemJobsRepository systemJobsRepository, IServiceProvider serviceProvider, IExtensionJobService jobsService)
        {
            this.unitOfWork = unitOfWork;
            this.systemJobsRepository = systemJobsRepository;
            this.jobsService = jobsService;
            // Every registered extension is resolved once here, when the handler is built, not on
            // each run.
            this.extensionServices = serviceProvider.GetServices<IExtensionService>();
        }

        public async Task<ServiceResponse> Handle(ProcessExtensionCommand request, CancellationToken cancellationToken)
        {
            var jobExecutionStart = DateTime.Now;
            var isExecutionCompleted = false;
            // JobId wins over Code when both are given.
            var job = request.JobId.HasValue ?
                await systemJobsRepository.GetByIdAsync(request.JobId.Value) :
                await systemJobsRepository.GetByCodeAsync(request.Code);
            if (job == null) return ServiceResponse.Error("Unknown job");

            ServiceResponse response;
            // Reads the attribute from each service's runtime type in registration order; the
            // first one whose code equals job.Code is used.
            var extensionService = extensionServices.FirstOrDefault(c => c.GetType().GetTypeInfo().GetCustomAttribute<ExtensionAttribute>().Code == job.Code);
            if (extensionService == null)
            {
                jobsService.AddLogError(job);
                response = ServiceResponse.Error($"Unknown extension with code {job.Code}");
            }
            else
            {
                try
                {
                    await extensionService.RunAsync();

                    jobsService.AddLogSuccess(job);
                    isExecutionCompleted = true;
                    response = ServiceResponse.Success();
                }
                catch (Exception ex)
                {
                    jobsService.AddLogError(job);
                    response = ServiceResponse.Error(ex.Message);
                }
            }
            // Runs on both branches. An unknown extension or a run that throws leaves
            // isExecutionCompleted false, and DateTime.Now, taken here after the run, closes the
            // window opened at jobExecutionStart.
            job.SetExecution(jobExecutionStart, isExecutionCompleted, DateTime.Now);
            await unitOfWork.CommitAsync();
            return response;
        }
    }
}
