/*
 * Stages new video participants in the shared database context: Add only marks the entity as
 * added, and the row is written when that context's changes are saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class TeleconsultationVideoParticipantRepository : RepositoryBase, ITeleconsultationVideoParticipantRepository
    {
        public TeleconsultationVideoParticipantRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(TeleconsultationVideoParticipant teleconsultationVideoParticipant)
        {
            dbContext.TeleconsultationVideoParticipants.Add(teleconsultationVideoParticipant);
        }
    }
}
