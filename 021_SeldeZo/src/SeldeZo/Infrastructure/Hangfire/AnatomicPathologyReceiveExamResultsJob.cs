/*
 * Runs as a recurring job that reads a batch size from its stored scheduler record and sends one
 * MediatR command to receive anatomic pathology exam results. Execute finds the record by the
 * class name, which equals the Code given in the Job attribute. It takes the "BatchSize" property
 * if there is one and passes the number to the command handler.
 */
using System.Linq;
using System.Threading.Tasks;
using API.RecurringJobs;
using Hangfire;
using MediatR;
using SeldeZo.Application.Services.AnatomicPathology.Command.ReceiveAnatomicPathologyExamResults;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Extensibility.SystemScheduler.Repositories;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SeldeZo.Infrastructure.Hangfire
{
    [Job(Code = "AnatomicPathologyReceiveExamResultsJob")]
    public class AnatomicPathologyReceiveExamResultsJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly IRootApiSettings rootApiSettings;
        private readonly ISystemJobsRepository systemJobsRepository;
        private readonly ILogger<AnatomicPathologyReceiveExamResultsJob> logger;
        private readonly ConnectionStrings connectionStrings;
        private readonly ConstantIdentifiers constantIdentifiers;

        public AnatomicPathologyReceiveExamResultsJob(
            IMediator mediator,
            IRootApiSettings rootApiSettings,
            ISystemJobsRepository systemJobsRepository,
            IOptions<ConnectionStrings> options,
            ILogger<AnatomicPathologyReceiveExamResultsJob> logger)
        {
            this.mediator = mediator;
            this.rootApiSettings = rootApiSettings;
            this.systemJobsRepository = systemJobsRepository;
            this.logger = logger;
            this.connectionStrings = options.Value;
        }

        public override async Task Execute(string jobExecutionId)
        {
            // Used when the job record has no BatchSize property.
            int batchSize = 100;

            // The key must match the Code in the Job attribute, and the returned record is used
            // directly, so a record must be stored under this code.
            var job = await systemJobsRepository.GetByCodeAsync(nameof(AnatomicPathologyReceiveExamResultsJob));
            var jobProperty = job.JobProperties.FirstOrDefault(x => x.Property == "BatchSize");
            if (jobProperty != null)
            {
                // TryParse assigns its out argument even when parsing fails, so "250" gives 250
                // but "abc" gives 0 rather than keeping 100.
                int.TryParse(jobProperty.Value, out batchSize);
            }

            await this.mediator.Send(new ReceiveAnatomicPathologyExamResultsCommand(batchSize));
        }
    }
}
