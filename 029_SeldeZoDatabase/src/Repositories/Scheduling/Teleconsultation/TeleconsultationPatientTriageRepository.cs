/*
 * Adds and queries patient triages; both reads build on the one query from GetGraph, so every
 * triage comes back with its AppUser loaded.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System.Collections.Generic;
using System.Linq;
using SeldeZo.Domain.Apps.Models;

namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class TeleconsultationPatientTriageRepository : RepositoryBase, ITeleconsultationPatientTriageRepository
    {
        public TeleconsultationPatientTriageRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Queues the triage for insertion; it is written only when the context saves.
        /// </summary>
        public void Add(TeleconsultationPatientTriage teleconsultationPatientTriage)
        {
            dbContext.TeleconsultationPatientTriages.Add(teleconsultationPatientTriage);
        }

        /// <summary>
        /// Hands back the EF task without awaiting it; the result is null if no triage has this id.
        /// </summary>
        public Task<TeleconsultationPatientTriage> GetByIdAsync(int teleconsultationTriageId)
        {
            return GetGraph()
                .FirstOrDefaultAsync(x => x.Id == teleconsultationTriageId);
        }

        public Task<List<TeleconsultationPatientTriage>> GetByAppUserIdAsync(int appuserId)
        {
            return GetGraph()
                .Where(x => x.AppUserId == appuserId)
                .ToListAsync();

        }

        /// <summary>
        /// Builds the base query with AppUser included but does not run it; callers add a filter
        /// and then execute it, so each call starts a fresh query.
        /// </summary>
        private IIncludableQueryable<TeleconsultationPatientTriage, AppUser> GetGraph()
        {
            return dbContext.TeleconsultationPatientTriages
                .Include(x => x.AppUser);
        }
    }
}
