/*
 * Service contract for teleconsultation waiting times: cancel, schedule an update by id, and an
 * awaited update that returns a bool. ScheduleUpdate returns void, so it cannot be awaited.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure
{
    public interface ITeleconsultationWaitingTimeService
    {
        Task Cancel(Teleconsultation teleconsultation);
        void ScheduleUpdate(int teleconsultationId);
        Task<bool> UpdateTransactionAsync(Teleconsultation teleconsultation);
    }
}
