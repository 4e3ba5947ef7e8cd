/*
 * Loads one organization by its integer M1SysClKey, without change tracking, and maps it, with its
 * installation's key, to an Organization domain object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Patients
{
    public class OrganizationsRepository : RepositoryBase, IOrganizationsRepository
    {
        public OrganizationsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<Organization> GetByIdAsync(int organizationId)
        {
            // SysInstalacoes is included so its M1SysClKey can be read below; SingleOrDefaultAsync
            // throws when several rows share the key.
            var organization = await dbContext
                .OrgOrganizacoes
                .Include(x => x.SysInstalacoes)
                .AsNoTracking()
                .SingleOrDefaultAsync(x => x.M1SysClKey == organizationId);

            // GetValueOrDefault turns a null Np_utentes_automatico into its type's default.
            return Organization.Load(organization.Pk, organization.M1SysClKey, organization.Nome, organization.Codigo, organization.SysInstalacoes.M1SysClKey, organization.Np_utentes_automatico.GetValueOrDefault());
        }
    }
}
