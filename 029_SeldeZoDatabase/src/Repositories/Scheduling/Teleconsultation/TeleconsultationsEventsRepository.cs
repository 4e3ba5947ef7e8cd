/*
 * Records teleconsultation events and lists the events of one teleconsultation that have a given
 * event type.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class TeleconsultationsEventsRepository : RepositoryBase, ITeleconsultationsEventsRepository
    {
        public TeleconsultationsEventsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(TeleconsultationEvent teleconsultationEvent)
        {
            dbContext.TeleconsultationEvents.Add(teleconsultationEvent);
        }

        /// <summary>
        /// Both conditions must hold, and the enum is compared by its underlying integer on both
        /// sides, so the filter keeps rows whose stored type number equals that of eventType; the
        /// list is empty when nothing matches.
        /// </summary>
        public Task<List<TeleconsultationEvent>> GetByTeleconsultationAndEventTypeAsync(int teleconsultationId, TeleconsultationEventType eventType)
        {
            return dbContext.TeleconsultationEvents
                .Where(x => x.TeleconsultationId == teleconsultationId
                            && (int) x.TeleconsultationEventType == (int)eventType)
                .ToListAsync();
        }
    }
}
