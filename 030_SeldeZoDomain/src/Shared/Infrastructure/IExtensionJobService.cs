/*
 * Job store for the system scheduler: lists all jobs, fetches one by id or code, and writes
 * execution logs.
 */
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Infrastructure
{
    public interface IExtensionJobService
    {
        /// <summary>
        /// The error and success logs take the Job itself, while AddLog takes a prepared
        /// JobExecutionLog.
        /// </summary>
        void AddLogError(Job job);

        void AddLogSuccess(Job job);

        void AddLog(JobExecutionLog jobExecutionLog);

        Task<List<Job>> ListAllAsync();

        Task<Job> GetByIdAsync(int jobId);

        Task<Job> GetByCodeAsync(string jobCode);
    }
}
