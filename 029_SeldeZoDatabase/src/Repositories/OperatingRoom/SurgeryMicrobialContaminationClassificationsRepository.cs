/*
 * Looks up a surgical microbial contamination classification by its integer id through the shared
 * database context.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OperatingRoom
{
    public class SurgeryMicrobialContaminationClassificationsRepository : RepositoryBase, ISurgeryMicrobialContaminationClassificationsRepository
    {
        public SurgeryMicrobialContaminationClassificationsRepository(GarvaTecContext dbContext)
            : base(dbContext)
        {
        }

        public Task<SurgeryMicrobialContaminationClassification> GetByIdAsync(int id)
        {
            // Null when no classification has the id; FirstOrDefaultAsync takes the first match
            // without checking uniqueness.
            return dbContext.SurgeryMicrobialContaminationClassifications.FirstOrDefaultAsync(x => x.Id == id);
        }
    }
}
