/*
 * Loads one organization location row, matched either by its integer M1SysClKey or by its Guid Pk,
 * and maps it to a Local domain object holding its Pk, integer key and owning organization's Pk.
 */
using System;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Patients
{
    public class LocalsRepository : RepositoryBase, ILocalsRepository
    {
        public LocalsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<Local> GetByIdAsync(int id)
        {
            // SingleOrDefaultAsync throws if more than one row has this key, and AsNoTracking
            // leaves the row untracked, so nothing read here is saved back.
            var local = await dbContext
                .OrgLocaisOrganizacao
                .Include(x => x.OrgOrganizacoes)
                    .ThenInclude(x => x.SysInstalacoes)
                    .AsNoTracking()
                .SingleOrDefaultAsync(x => x.M1SysClKey == id);

            return Local.Load(local.Pk, local.M1SysClKey, local.PkOrganizacao);
        }

        public async Task<Local> GetByPkAsync(Guid localPk)
        {
            var local = await dbContext
                .OrgLocaisOrganizacao
                .Include(x => x.OrgOrganizacoes)
                    .ThenInclude(x => x.SysInstalacoes)
                    .AsNoTracking()
                .SingleOrDefaultAsync(x => x.Pk == localPk);

            return Local.Load(local.Pk, local.M1SysClKey, local.PkOrganizacao);
        }
    }
}
