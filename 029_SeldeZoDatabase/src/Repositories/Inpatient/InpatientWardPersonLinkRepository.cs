/*
 * Looks up the link between a person and an inpatient area.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Inpatient
{
    public class InpatientWardPersonLinkRepository : RepositoryBase, IInpatientWardPersonLinkRepository
    {
        public InpatientWardPersonLinkRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Both values must match, with InpatientAreaId compared to PkInpatientArea and PersonId to
        /// PersonId. Returns null when no link exists.
        /// </summary>
        public Task<InpatientWardPerson> GetByInpatientAreaAsync(int PkInpatientArea, int PersonId)
        {
            return dbContext.InpatientWardPersonLink.FirstOrDefaultAsync(x => x.InpatientAreaId == PkInpatientArea && x.PersonId == PersonId);
        }
    }
}
