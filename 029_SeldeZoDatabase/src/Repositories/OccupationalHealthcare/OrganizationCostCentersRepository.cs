/*
 * Stores and reloads organization cost centers as OrgCentrosCustoOrganizacao rows. The domain's
 * organization id, matched to M1SysClKey, becomes the organization's Pk on the way in and is
 * turned back on the way out.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.OccupationalHealthcare
{
    public class OrganizationCostCentersRepository : RepositoryBase, IOrganizationCostCentersRepository
    {
        public OrganizationCostCentersRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public async Task AddAsync(OrganizationCostCenter organizationCostCenter)
        {
            // SingleAsync throws unless exactly one organization matches, so a cost center is
            // never registered without a Pk_organizacao.
            var organizacao = await dbContext.OrgOrganizacoes.SingleAsync(x => x.M1SysClKey == organizationCostCenter.OrganizationId);
            // The row keeps the Guid Pk chosen by the domain object, so GetByPkAsync can find it
            // again by that value.
            var origin = new OrgCentrosCustoOrganizacao
            {
                Pk_organizacao = organizacao.Pk,
                Nome = organizationCostCenter.Name,
                Codigo = organizationCostCenter.Code,
                Pk = organizationCostCenter.Pk
            };

            await dbContext.OrgCentrosCustoOrganizacao.AddAsync(origin);
        }

        public async Task<OrganizationCostCenter> GetByPkAsync(Guid pk)
        {
            // The row is read with tracking, and an unknown Pk gives null rather than an
            // exception.
            var center = await dbContext.OrgCentrosCustoOrganizacao
                .Include(x => x.OrgOrganizacoes)
                .FirstOrDefaultAsync(x => x.Pk == pk);
            
            return center == null
                ? null
                : OrganizationCostCenter.Load(center.Pk, center.OrgOrganizacoes.M1SysClKey, center.Codigo, center.Nome);
        }
    }
}
