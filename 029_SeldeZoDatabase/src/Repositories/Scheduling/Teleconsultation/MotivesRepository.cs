/*
 * Looks up motives and returns them as the domain Motive type, with each motive's linked Resource
 * loaded. GetAsync finds a motive by id or by code within one category. GetByCategoryTypeAsync
 * finds a motive by id, but only if its category belongs to the given category type.
 */
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.EntityFrameworkCore;
using SeldeZo.Database.Entities.M1Teleconsultation;
using MotiveDomain = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Motive;


namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class MotivesRepository : RepositoryBase, IMotivesRepository
    {
        public MotivesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<MotiveDomain> GetAsync(MotiveCategory category, int? motiveId,
            string motiveCode)
        {
            MotiveDomain motive = null;

            // The id takes precedence, so a code passed together with an id is ignored; with no id
            // and a null or empty code, no query runs and null is returned.
            if (motiveId.HasValue)
            {
                motive = await dbContext.Motives
                    .Include(x => x.Resource)
                    .FirstOrDefaultAsync(x =>
                        (int) x.Category == (int) category && x.Id == motiveId);
            }

            else if (!string.IsNullOrEmpty(motiveCode))
            {
                motive = await dbContext.Motives
                    .Include(x => x.Resource)
                    .FirstOrDefaultAsync(x =>
                        (int) x.Category == (int) category && x.Code == motiveCode);
            }

            return motive;
        }


        public async Task<MotiveDomain> GetByCategoryTypeAsync(MotiveCategoryType category,
            int motiveId)
        {
            // The join keeps only motives whose Category, cast to short, equals the Pk of a
            // category row of the requested type; the result selector keeps just the motive, and
            // the id filter then picks the first match or null.
            return await dbContext.Motives
                .Include(x => x.Resource)
                .Join(dbContext.TeleconsultationStateMotiveCategory.Where(x =>
                        (int) x.PkTeleconsultationStateMotiveCategoryType == (int) category),
                    m => (short) m.Category,
                    c => c.Pk, (m, c) => m)
                .FirstOrDefaultAsync(x => x.Id == motiveId);
        }
    }
}
