/*
 * Queues a job execution log for insertion in the shared context; the row is written only when
 * that context is saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;
using SeldeZo.Domain.Extensibility.SystemScheduler.Repositories;

namespace SeldeZo.Database.Repositories.Extensibility.SystemScheduler
{
    public class SystemJobLogsRepository : RepositoryBase, ISystemJobLogsRepository
    {
        public SystemJobLogsRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public void Add(JobExecutionLog log)
        {
            this.dbContext.JobExecutionLogs.Add(log);
        }
    }
}
