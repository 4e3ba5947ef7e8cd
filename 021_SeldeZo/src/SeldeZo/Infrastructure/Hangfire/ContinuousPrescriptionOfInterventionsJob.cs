/*
 * Runs as a recurring job that generates continuous prescriptions of nursing interventions by
 * sending one MediatR command. Before sending, it resolves the numeric user id for the "m1agent"
 * account and reads a count from the "BatchSize" property of the stored job record. It then passes
 * both values, together with the execution id, to the command handler.
 */
using System.Linq;
using System.Threading.Tasks;
using API.RecurringJobs;
using Hangfire;
using MediatR;
using SeldeZo.Application.Services.Inpatient.Nursing.Command.GenerateContinuousPrescriptionOfInterventions;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Extensibility.SystemScheduler.Repositories;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Infrastructure.Hangfire
{
    [Job(Code = "ContinuousPrescriptionOfInterventionsJob")]
    public class ContinuousPrescriptionOfInterventionsJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly ISystemJobsRepository systemJobsRepository;
        private readonly ILogger<ContinuousPrescriptionOfInterventionsJob> logger;
        private readonly IIdentifiersService identifiersService;

        public ContinuousPrescriptionOfInterventionsJob(
            IMediator mediator,
            IRootApiSettings rootApiSettings,
            ISystemJobsRepository systemJobsRepository,
            ILogger<ContinuousPrescriptionOfInterventionsJob> logger,
            IIdentifiersService identifiersService)
        {
            this.mediator = mediator;
            this.systemJobsRepository = systemJobsRepository;
            this.logger = logger;
            this.identifiersService = identifiersService;
        }

        public override async Task Execute(string jobExecutionId)
        {
            // The resolved id is passed to the command as the acting user.
            long agentUser = await this.identifiersService.GetSqlUsernameByUsername("m1agent");

            // Used when the record has no BatchSize property; whichever value results is passed on
            // as scheduleSeed.
            int scheduleSeed = 5;

            var job = await systemJobsRepository.GetByCodeAsync(nameof(ContinuousPrescriptionOfInterventionsJob));
            var jobProperty = job.JobProperties.FirstOrDefault(x => x.Property == "BatchSize");
            if (jobProperty != null)
            {
                // Text that does not parse sets scheduleSeed to 0, because TryParse assigns its
                // out argument on failure.
                int.TryParse(jobProperty.Value, out scheduleSeed);
            }

            // jobExecutionId is passed to the handler unchanged.
            await this.mediator.Send(new GenerateContinuousPrescriptionOfInterventionsCommand(jobExecutionId, agentUser, scheduleSeed));
        }
    }
}
