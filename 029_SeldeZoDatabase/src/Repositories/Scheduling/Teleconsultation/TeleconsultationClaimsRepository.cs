/*
 * Stores and reads teleconsultation claims through the shared EF Core context: Add queues a new
 * claim for insertion, and both reads load each claim together with its AppUser and WaitingRoom.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class TeleconsultationClaimsRepository : RepositoryBase, ITeleconsultationClaimsRepository
    {
        public TeleconsultationClaimsRepository(GarvaTecContext dbContext) 
            : base(dbContext){ }

        /// <summary>
        /// Only marks the claim as Added in the context; no row is written until the context saves
        /// its changes.
        /// </summary>
        public void Add(TeleconsultationClaim teleconsultationClaim)
        {
            dbContext.TeleconsultationClaims
                .Add(teleconsultationClaim);
        }

        /// <summary>
        /// Yields null when no claim has this id.
        /// </summary>
        public async Task<TeleconsultationClaim> GetByIdAsync(int id)
        {
            return await dbContext.TeleconsultationClaims
                .Include(x => x.AppUser)
                .Include(x => x.WaitingRoom)
                .FirstOrDefaultAsync(x => x.Id == id);
        }

        /// <summary>
        /// Returns every claim of the teleconsultation in no set order, or an empty list if there
        /// are none.
        /// </summary>
        public async Task<List<TeleconsultationClaim>> GetByTeleconsultationIdAsync(int teleconsultationId)
        {
            return await dbContext.TeleconsultationClaims
                .Include(x => x.AppUser)
                .Include(x => x.WaitingRoom)
                .Where(x => x.TeleconsultationId == teleconsultationId)
                .ToListAsync();
        }
    }
}
