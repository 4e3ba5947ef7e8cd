/*
 * Runs as a recurring job that sends one MediatR command to send anatomic pathology exam
 * requisitions. The batch size comes from a "BatchSize" property on this job's stored scheduler
 * record, which is found by the class name, the same string as the Code in the Job attribute.
 */
using System.Linq;
using System.Threading.Tasks;
using API.RecurringJobs;
using MediatR;
using SeldeZo.Application.Services.AnatomicPathology.Command.SendAnatomicPathologyExamRequisition;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Extensibility.SystemScheduler.Repositories;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Infrastructure.Hangfire
{
    [Job(Code = "AnatomicPathologySendExamRequisitionsJob")]
    public class AnatomicPathologySendExamRequisitionsJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly ISystemJobsRepository systemJobsRepository;
        private readonly ILogger<AnatomicPathologySendExamRequisitionsJob> logger;

        public AnatomicPathologySendExamRequisitionsJob(
            IMediator mediator,
            IRootApiSettings rootApiSettings,
            ISystemJobsRepository systemJobsRepository,
            ILogger<AnatomicPathologySendExamRequisitionsJob> logger)
        {
            this.mediator = mediator;
            this.systemJobsRepository = systemJobsRepository;
            this.logger = logger;
        }

        public override async Task Execute(string jobExecutionId)
        {
            // Used when no BatchSize property is stored.
            int batchSize = 100;

            var job = await systemJobsRepository.GetByCodeAsync(nameof(AnatomicPathologySendExamRequisitionsJob));
            var jobProperty = job.JobProperties.FirstOrDefault(x => x.Property == "BatchSize");
            if (jobProperty != null)
            {
                // A value that fails to parse gives 0, because TryParse always assigns its out
                // argument; "250" gives 250.
                int.TryParse(jobProperty.Value, out batchSize);
            }

            await this.mediator.Send(new SendAnatomicPathologyExamRequisitionCommand(batchSize));
        }
    }
}
