/*
 * Reads scheduler job rows from the M1SYSTEMSCHEDULER.Job table with Dapper and writes execution
 * log entries through a log repository. Every query starts from GetSqlBuilder, which supplies a
 * SELECT with column aliases and an agent filter. Each lookup then adds its own WHERE conditions
 * before the template is rendered. Each read opens and disposes its own SqlConnection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;
using SeldeZo.Domain.Extensibility.SystemScheduler.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.Extensions.Options;

namespace SeldeZo.Infrastructure.Hangfire
{
    public class ExtensionJobService : IExtensionJobService
    {
        private readonly ISystemJobLogsRepository jobLogsRepository;
        private readonly ConnectionStrings connectionStrings;

        public ExtensionJobService(IOptions<ConnectionStrings> connectionStrings, ISystemJobLogsRepository jobLogsRepository)
        {
            this.jobLogsRepository = jobLogsRepository;
            // A null options value fails here, when the service is constructed, instead of at the
            // first query.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
        }

        public async Task<Job> GetByIdAsync(int jobId)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var builder = GetSqlBuilder();

            builder.Builder
                .Where("M1SysDeleted = 0")
                .Where("Pk = @jobId", new { jobId });

            // Returns null when no undeleted row matches, because QueryFirstOrDefaultAsync returns
            // the default value when there are no rows.
            return await connection.QueryFirstOrDefaultAsync<Job>(builder.Template.RawSql, builder.Template.Parameters);
        }

        public async Task<Job> GetByCodeAsync(string jobCode)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var builder = GetSqlBuilder();
            // Filters the same way as GetByIdAsync but matches on Code; returns null when nothing
            // matches.
            builder.Builder.Where("M1SysDeleted = 0")
                .Where("Code = @jobCode", new { jobCode });

            return await connection.QueryFirstOrDefaultAsync<Job>(builder.Template.RawSql, builder.Template.Parameters);
        }

        public async Task<List<Job>> ListAllAsync()
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var builder = GetSqlBuilder();

            // Only the agent filter applies here, so deleted and inactive rows are also returned
            // and callers must check IsDeleted and IsActive. No parameters are passed because that
            // filter has none.
            IEnumerable<Job> result = await connection.QueryAsync<Job>(builder.Template.RawSql);

            return result.ToList();
        }

        private (Dapper.SqlBuilder.Template Template, Dapper.SqlBuilder Builder) GetSqlBuilder()
        {
            var builder = new Dapper.SqlBuilder();
            // The aliases rename columns to the Job property names so that Dapper can map them,
            // for example Pk to Id and PkJobAgent to JobAgent. The template builds its SQL only
            // when RawSql is first read, which is why callers can still add Where clauses after
            // this call.
            var template = builder.AddTemplate(@"SELECT
                    Id = Pk,
                    IsDeleted = M1SysDeleted,
                    Code = Code,
                    LastExecutionStart = LastExecutionStart,
                    LastExecutionEnd = LastExecutionEnd,
                    LastExecutionCompleted = LastExecutionCompleted,
                    IsActive = IsActive,
                    CronExpression = CronExpression,
                    JobAgent = PkJobAgent
                FROM M1SYSTEMSCHEDULER.Job /**where**/");

            // Added here so that every query built from this method carries the agent filter.
            builder.Where("PkJobAgent = 3");

            return (template, builder);
        }

        public void AddLog(JobExecutionLog log)
        {
            this.jobLogsRepository.Add(log);
        }

        public void AddLogSuccess(Job job)
        {
            this.jobLogsRepository.Add(new JobExecutionLog(job.Id, "Extension executed with success.", true, "OK"));
        }

        public void AddLogError(Job job)
        {
            // A null job writes no log entry.
            if (job != null)
            {
                this.jobLogsRepository.Add(new JobExecutionLog(job.Id, $"Cannot execute the required job", false, $"Unknown extension with code {job.Code}"));
            }
        }
    }
}
