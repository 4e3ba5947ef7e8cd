/*
 * Contract that only appends job execution log entries; nothing is read back through it.
 */
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;

namespace SeldeZo.Domain.Extensibility.SystemScheduler.Repositories
{
    public interface ISystemJobLogsRepository
    {
        void Add(JobExecutionLog log);
    }
}
