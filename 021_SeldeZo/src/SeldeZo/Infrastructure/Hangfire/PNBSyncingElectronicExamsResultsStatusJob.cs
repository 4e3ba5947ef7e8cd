/*
 * Looks up this job's stored record, reads its "BatchSize" property when present, and sends a
 * SyncResultsStatusCommand carrying that size through MediatR, which passes it to the command's
 * handler.
 */
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SyncResultsStatus;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Extensibility.SystemScheduler.Repositories;
using MediatR;
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;
using Microsoft.Extensions.Logging;
using API.RecurringJobs;

namespace SeldeZo.Infrastructure.Hangfire
{
    [Job(Code = "PNBSyncingElectronicExamsResultsStatusJob")]
    public class PNBSyncingElectronicExamsResultsStatusJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly ISystemJobsRepository systemJobsRepository;
        private readonly ILogger<PNBSyncingElectronicExamsResultsStatusJob> logger;

        public PNBSyncingElectronicExamsResultsStatusJob(IMediator mediator, IRootApiSettings rootApiSettings,
            ISystemJobsRepository systemJobsRepository,
            ILogger<PNBSyncingElectronicExamsResultsStatusJob> logger)
        {
            this.mediator = mediator;
            this.systemJobsRepository = systemJobsRepository;
            this.logger = logger;
        }

        public override async Task Execute(string jobExecutionId)
        {
            // Used when the job record has no "BatchSize" property.
            int batchSize = 100;
            // The record is looked up by nameof this class, which matches the Code given in the
            // Job attribute above.
            JobProperty property = (await systemJobsRepository.GetByCodeAsync(nameof(PNBSyncingElectronicExamsResultsStatusJob))).JobProperties.FirstOrDefault(x => x.Property == "BatchSize");

            if (property != null)
            {
                // A value that does not parse makes TryParse write 0 into batchSize and replace
                // the default, so "250" gives 250 and "abc" gives 0.
                int.TryParse(property.Value, out batchSize);
            }

            await mediator.Send(new SyncResultsStatusCommand(batchSize));
        }
    }
}
