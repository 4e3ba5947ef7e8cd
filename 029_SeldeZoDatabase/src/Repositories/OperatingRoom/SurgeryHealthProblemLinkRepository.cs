/*
 * Looks up the link between a surgery and a patient health problem by its two-part key.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Shared.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OperatingRoom
{
    public class SurgeryHealthProblemLinkRepository : RepositoryBase, ISurgeryHealthProblemLinkRepository
    {
        public SurgeryHealthProblemLinkRepository(GarvaTecContext dbContext)
            : base(dbContext)
        {
        }

        public Task<SurgeryHealthProblemLink> GetByIdAsync(Guid pkSurgery, int pkPatientHealthProblem)
        {
            // Both parts must match: the surgery's Guid and the patient health problem's id.
            // SingleOrDefaultAsync returns null when no link matches and throws if the pair is
            // duplicated.
            return dbContext.SurgeryHealthProblemLink.SingleOrDefaultAsync(x => x.PkSurgery == pkSurgery && x.PkPatientHealthProblem == pkPatientHealthProblem);
        }
    }
}
