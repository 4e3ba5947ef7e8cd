/*
 * Persists organization establishments as OrgEstabelecimentos rows and reads them back. It
 * converts between the domain's organization id, matched to M1SysClKey, and the organization's Pk
 * foreign key.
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
    public class OrganizationEstablishmentsRepository : RepositoryBase, IOrganizationEstablishmentsRepository
    {
        public OrganizationEstablishmentsRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public async Task AddAsync(OrganizationEstablishment organizationEstablishment)
        {
            // Throws unless exactly one organization has this M1SysClKey, before any entity is
            // created.
            var organizacao = await dbContext.OrgOrganizacoes.SingleAsync(x => x.M1SysClKey == organizationEstablishment.OrganizationId);
            // The establishment's own Guid Pk is copied across, so the caller decides the key that
            // GetByPkAsync later uses.
            var origin = new OrgEstabelecimentos
            {
                Pk_organizacao = organizacao.Pk,
                Nome = organizationEstablishment.Name,
                Codigo = organizationEstablishment.Code,
                Pk = organizationEstablishment.Pk
            };

            await dbContext.OrgEstabelecimentos.AddAsync(origin);
        }

        public async Task<OrganizationEstablishment> GetByPkAsync(Guid pk)
        {
            // Loading OrgOrganizacoes lets Load receive the organization's M1SysClKey instead of
            // its Pk. An unknown Pk returns null.
            var establishment = await dbContext.OrgEstabelecimentos
                                                .Include(x => x.OrgOrganizacoes)
                                                .FirstOrDefaultAsync(x => x.Pk == pk);

            return establishment == null
                ? null
                : OrganizationEstablishment.Load(establishment.Pk, establishment.OrgOrganizacoes.M1SysClKey, establishment.Codigo, establishment.Nome);
        }
    }
}
