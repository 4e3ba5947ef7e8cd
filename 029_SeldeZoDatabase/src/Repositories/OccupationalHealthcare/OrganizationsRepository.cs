/*
 * Maps organizations to OrgOrganizacoes rows and back. AddAsync turns the installation id into the
 * installation's Pk and registers the new row without saving it. The three getters run the same
 * untracked query, loading the installation so its M1SysClKey can be returned. They differ only in
 * the column they match: Codigo, M1SysClKey or Pk. Each returns null when nothing matches and
 * throws when more than one row does.
 */
using System;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.OccupationalHealthcare
{
    public class OrganizationsRepository : RepositoryBase, IOrganizationsRepository
    {
        public OrganizationsRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public async Task AddAsync(Organization organization)
        {
            // FirstOrDefaultAsync gives null for an unknown InstallationId, and reading
            // installation.Pk then throws NullReferenceException, so the add never goes ahead
            // without an installation.
            var installation = await dbContext.SysInstalacoes.FirstOrDefaultAsync(x => x.M1SysClKey == organization.InstallationId);
            
            // Sup holds the Pk of the base organization and Tipo_organizacao the Pk of the
            // organization type, both passed through unchanged.
            var organizationOrigin = new OrgOrganizacoes
            {
                Codigo = organization.Code,
                Sup = organization.BaseOrganizationPk,
                Pk_instalacao = installation.Pk,
                Nome = organization.Name,
                Tipo_organizacao = organization.OrganizationTypePk
            };

            dbContext.OrgOrganizacoes.Add(organizationOrigin);
        }
        
        public async Task<Organization> GetByCodeAsync(string code)
        {
            var organization = await dbContext.OrgOrganizacoes
                .AsNoTracking()
                .Include(x => x.SysInstalacoes)
                .SingleOrDefaultAsync(x => x.Codigo == code);
            
            // Load takes Pk, M1SysClKey, name, code, installation M1SysClKey, type Pk and Sup in
            // that order. The same argument order is repeated in the other two getters, so a
            // change to Load has to be made in all three.
            return organization  == null 
                ? null 
                : Organization.Load(organization.Pk, 
                                         organization.M1SysClKey,
                                         organization.Nome, 
                                         organization.Codigo, 
                                         organization.SysInstalacoes.M1SysClKey, 
                                         organization.Tipo_organizacao,
                                         organization.Sup
                );
        }

        public async Task<Organization> GetByIdAsync(int organizationId)
        {           
            var organization = await dbContext.OrgOrganizacoes
                .AsNoTracking()
                .Include(x => x.SysInstalacoes)
                .SingleOrDefaultAsync(x => x.M1SysClKey == organizationId);
            
            return organization  == null 
                ? null 
                : Organization.Load(organization.Pk, 
                organization.M1SysClKey,
                organization.Nome, 
                organization.Codigo, 
                organization.SysInstalacoes.M1SysClKey, 
                organization.Tipo_organizacao,
                organization.Sup
                );
        }
        
        public async Task<Organization> GetByPkAsync(Guid organizationPk)
        {
            var organization = await dbContext.OrgOrganizacoes
                .AsNoTracking()
                .Include(x => x.SysInstalacoes)
                .SingleOrDefaultAsync(x => x.Pk == organizationPk);
            
            return organization  == null 
                ? null 
                : Organization.Load(organization.Pk, 
                organization.M1SysClKey,
                organization.Nome, 
                organization.Codigo, 
                organization.SysInstalacoes.M1SysClKey, 
                organization.Tipo_organizacao,
                organization.Sup
                );
        }
    }
}
