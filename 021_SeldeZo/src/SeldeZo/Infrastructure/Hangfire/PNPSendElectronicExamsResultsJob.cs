/*
 * Runs as a recurring job that sends one MediatR command to send pending electronic exam results.
 * The batch size comes from the "BatchSize" property of the stored record registered under the
 * class name, which matches the Job attribute Code.
 */
using System.Linq;
using System.Threading.Tasks;
using API.RecurringJobs;
using MediatR;
using SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SendPendingResults;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Extensibility.SystemScheduler.Repositories;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Infrastructure.Hangfire
{
    [Job(Code = "PNPSendElectronicExamsResultsJob")]
    public class PNPSendElectronicExamsResultsJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly ISystemJobsRepository systemJobsRepository;
        private readonly ILogger<PNPSendElectronicExamsResultsJob> logger;

        public PNPSendElectronicExamsResultsJob(
            IMediator mediator,
            IRootApiSettings rootApiSettings,
            ISystemJobsRepository systemJobsRepository,
            ILogger<PNPSendElectronicExamsResultsJob> logger)
        {
            this.mediator = mediator;
            this.systemJobsRepository = systemJobsRepository;
            this.logger = logger;
        }

        public override async Task Execute(string jobExecutionId)
        {
            // Used when the job record has no BatchSize property.
            int batchSize = 100;

            var job = await systemJobsRepository.GetByCodeAsync(nameof(PNPSendElectronicExamsResultsJob));
            var jobProperty = job.JobProperties.FirstOrDefault(x => x.Property == "BatchSize");
            if (jobProperty != null)
            {
                // A non-numeric value sets batchSize to 0, because TryParse assigns its out
                // argument even on failure.
                int.TryParse(jobProperty.Value, out batchSize);
            }

            // The command type passed here is SendResultsOfflineCommand.
            await this.mediator.Send(new SendResultsOfflineCommand(batchSize));
        }
    }
}
