/*
 * Reads and stages clinical episode link rows through the context passed to the base class.
 * AddAsync only marks the entity for insertion, and nothing here saves changes.
 */
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Integration.Repositories;
using SeldeZo.Domain.Shared.Common.Models.ExternalConectors;

namespace SeldeZo.Database.Repositories.ExternalConectors
{
    public class ExternalConectorPatientClinicalEpisodeLinkRepository : RepositoryBase, IExternalConectorPatientClinicalEpisodeLinkRepository
    {
        public ExternalConectorPatientClinicalEpisodeLinkRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public Task<ExternalConectorPatientClinicalEpisodeLink> GetAsync(string externalId, short pkExternalConector)
        {
            // Returns null when nothing matches. There is no ordering, so if several rows share
            // the external id and connector, which one comes back is not fixed.
            return dbContext.ExternalConectorPatientClinicalEpisodeLink.FirstOrDefaultAsync(x => x.PkExternalRecord == externalId && x.PkExternalConector == pkExternalConector);
        }

        public async Task AddAsync(ExternalConectorPatientClinicalEpisodeLink externalConector)
        {
            // The entity is inserted only when the context's changes are saved.
            await dbContext.ExternalConectorPatientClinicalEpisodeLink.AddAsync(externalConector);
        }
    }
}
