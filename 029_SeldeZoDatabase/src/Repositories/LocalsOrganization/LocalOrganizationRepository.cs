/*
 * Reads one local organization row from the database context without change tracking, together
 * with its related OrgOrganizacoes row, and converts it into the domain LocalOrganization. When no
 * row has the requested key, null is returned.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.LocalsOrganization.Models;
using SeldeZo.Domain.LocalsOrganization.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.LocalsOrganization
{
    public class LocalOrganizationRepository : RepositoryBase, ILocalOrganizationRepository
    {
        public LocalOrganizationRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<LocalOrganization> GetByIdAsync(int localId)
        {
            // SingleOrDefaultAsync throws if several rows share the key. The Include loads
            // OrgOrganizacoes so that its M1SysClKey can be passed to Load below.
            var localOrganization = await dbContext.OrgLocaisOrganizacao.AsNoTracking().Include(x => x.OrgOrganizacoes)
                .SingleOrDefaultAsync(x => x.M1SysClKey == localId);
            if (localOrganization == null)
            {
                return null;
            }

            return LocalOrganization.Load(
                localOrganization.M1SysClKey,
                localOrganization.Pk,
                localOrganization.Nome,
                localOrganization.Morada,
                localOrganization.Email,
                localOrganization.CodigoLocal,
                localOrganization.OrgOrganizacoes.M1SysClKey
            );
        }
    }
}
