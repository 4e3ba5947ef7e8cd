/*
 * Reads the links between teleconsultation waiting rooms and specialties, filtered by either side
 * of the link. Both queries start from one shared graph, so each returned link has its Specialty
 * and WaitingRoom loaded.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Database.Repositories;

namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class TeleconsultationWaitingRoomSpecialtyLinksRepository : RepositoryBase, ITeleconsultationWaitingRoomSpecialtyLinksRepository
    {
        public TeleconsultationWaitingRoomSpecialtyLinksRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Builds the base query with both navigations eagerly included; the return type names
        /// WaitingRoom because it is the last Include in the chain.
        /// </summary>
        private IIncludableQueryable<TeleconsultationWaitingRoomSpecialtyLink, TeleconsultationWaitingRoom> GetGraph()
        {
            return dbContext.TeleconsultationWaitingRoomSpecialtyLinks
                .Include(x => x.Specialty)
                .Include(x => x.WaitingRoom);
        }

        /// <summary>
        /// Returns an empty list, not null, when no link has this specialty.
        /// </summary>
        public async Task<List<TeleconsultationWaitingRoomSpecialtyLink>> GetBySpecialtyIdAsync(int specialtyId)
        {
            return await GetGraph().Where(x => x.SpecialtyId == specialtyId).ToListAsync();
        }

        public async Task<List<TeleconsultationWaitingRoomSpecialtyLink>> GetByWaitingRoomIdAsync(int waitingRoomId)
        {
            return await GetGraph().Where(x => x.WaitingRoomId == waitingRoomId).ToListAsync();
        }
    }
}
