/*
 * Keeps Hangfire's recurring jobs in line with the scheduler table and runs extension jobs through
 * MediatR. ProcessScheduleJobs polls the job list every five minutes. It registers each active,
 * undeleted job under its code with its cron expression and removes the others. Each registered
 * run calls ProcessJob, which sends a ProcessExtensionCommand by id and throws on an error
 * response so that Hangfire's retry policy applies.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Hangfire;
using MediatR;
using SeldeZo.Application.Services.Extensibility.SystemScheduler.Command.ProcessExtension;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Infrastructure.Hangfire
{
    public class ExtensionsService : IExtensionsService
    {
        private readonly ILogger<ExtensionsService> logger;
        private readonly IExtensionJobService jobsService;
        private readonly IMediator mediator;

        public ExtensionsService(
            ILogger<ExtensionsService> logger,
            IExtensionJobService jobsService,
            IMediator mediator)
        {
            this.logger = logger;
            this.jobsService = jobsService;
            this.mediator = mediator;
        }

        public async Task ProcessScheduleJobs(CancellationToken stoppingToken)
        {
            var executionCount = 0;

            while (!stoppingToken.IsCancellationRequested)
            {
                executionCount++;

                try
                {
                    var jobs = await this.jobsService.ListAllAsync();

                    foreach (var job in jobs)
                    {
                        if (job.IsActive && !job.IsDeleted)
                        {
                            // Hangfire stores the call with job.Id already evaluated, so a later
                            // run resolves an ExtensionsService and calls ProcessJob with that id.
                            // Registering an existing code again replaces its cron expression.
                            RecurringJob.AddOrUpdate(job.Code.ToString(CultureInfo.CurrentCulture), () => ProcessJob(job.Id), job.CronExpression);
                        }
                        else
                        {
                            // Jobs that are inactive or deleted are removed from Hangfire at the
                            // next poll.
                            RecurringJob.RemoveIfExists(job.Code.ToString(CultureInfo.CurrentCulture));
                        }
                    }
                }
                catch (Exception e)
                {
                    // Errors are logged and the loop continues with the next cycle.
                    this.logger.LogError(e, "Error occurred while processing schedule job");
                }

                // If cancellation happens during the wait, Task.Delay throws
                // OperationCanceledException, which ends the loop.
                await Task.Delay(TimeSpan.FromMinutes(5), stoppingToken);
            }
        }

        /// <summary>
        /// A failed run is retried up to three times, 5, 10 and 30 seconds apart, and is then
        /// marked failed.
        /// </summary>
        [AutomaticRetry(
            Attempts = 3,
            DelaysInSeconds = new[] { 5, 10, 30 },
            LogEvents = true,
            OnAttemptsExceeded = AttemptsExceededAction.Fail)]

        public async Task ProcessJob(int jobId)
        {
            var response = await this.mediator.Send(new ProcessExtensionCommand(jobId, null));

            if (response.HasError)
            {
                // Throwing turns an error response into a Hangfire failure, which triggers the
                // retries above.
                throw new Exception(response.Message);
            }
        }

        public Task<ServiceResponse> ExecuteJob(string code)
        {
           // Runs an extension by code straight away and returns the response instead of throwing,
           // so Hangfire retries do not apply.
           return this.mediator.Send(new ProcessExtensionCommand(null, code));
        }
    }
}
