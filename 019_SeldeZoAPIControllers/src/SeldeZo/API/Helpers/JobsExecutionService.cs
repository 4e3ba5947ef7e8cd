/*
 * Each method looks the job up by its code through the jobs repository, changes or adds its data,
 * then commits through the shared unit of work. The two methods are independent, so a caller that
 * records both a log entry and the completion times commits twice.
 */
using System;
using System.Threading.Tasks;
using API.RecurringJobs;
using API.UnitOfWork;
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;
using SeldeZo.Domain.Extensibility.SystemScheduler.Repositories;

namespace SeldeZo.API.Helpers
{
    /// <summary>
    /// Records the runs of the recurring jobs on their M1SYSTEMSCHEDULER.Job row: an execution log entry and the
    /// last execution times. A code with no job row records nothing.
    /// </summary>
    public class JobsExecutionService : IJobsExecutionService
    {
        private readonly ISystemJobsRepository systemJobsRepository;
        private readonly ISystemJobLogsRepository systemJobLogsRepository;
        private readonly IUnitOfWork unitOfWork;

        public JobsExecutionService(ISystemJobsRepository systemJobsRepository, ISystemJobLogsRepository systemJobLogsRepository, IUnitOfWork unitOfWork)
        {
            this.systemJobsRepository = systemJobsRepository;
            this.systemJobLogsRepository = systemJobLogsRepository;
            this.unitOfWork = unitOfWork;
        }

        /// <summary>
        /// The entry's text and values are constants, so every call records the same success entry
        /// whatever the run did.
        /// </summary>
        public async Task AddJobExecutionLogAsync(string jobCode)
        {
            var job = await systemJobsRepository.GetByCodeAsync(jobCode);
            if (job == null)
                return;

            systemJobLogsRepository.Add(new JobExecutionLog(job.Id, "Job executed with success.", true, "OK"));
            // This commit saves the entry queued by Add in the same unit of work.
            await unitOfWork.CommitAsync();
        }

        public async Task SetJobExecutionCompletedAsync(string jobCode, DateTime executionStart, DateTime executionEnd)
        {
            var job = await systemJobsRepository.GetByCodeAsync(jobCode);
            if (job == null)
                return;

            // The true argument is passed on every call, so every completion is recorded the same
            // way, with only the two times varying.
            job.SetExecution(executionStart, true, executionEnd);
            await unitOfWork.CommitAsync();
        }
    }
}
