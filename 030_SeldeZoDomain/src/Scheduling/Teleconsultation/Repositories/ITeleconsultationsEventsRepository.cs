/*
 * Appends teleconsultation events and lists those of one teleconsultation that match a
 * TeleconsultationEventType.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface ITeleconsultationsEventsRepository
    {
         /// <summary>
         /// Returns a list, so callers must handle zero or several events of the same type.
         /// </summary>
         Task<List<TeleconsultationEvent>> GetByTeleconsultationAndEventTypeAsync(int teleconsultationId, TeleconsultationEventType type);
         void Add(TeleconsultationEvent teleconsultationEvent);
    }
}
