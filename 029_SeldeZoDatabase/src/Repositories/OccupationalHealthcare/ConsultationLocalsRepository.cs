/*
 * Maps consultation locals between the domain model and OrgLocaisOrganizacao rows through the
 * GarvaTecContext. Adding turns the domain's organization and organic-unit ids, matched against
 * M1SysClKey, into the Pk foreign keys the row stores. It then only registers the row, so nothing
 * reaches the database until the context's changes are saved. Both getters read untracked rows
 * with the owning organization loaded, so its M1SysClKey can be handed to ConsultationLocal.Load.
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
    public class ConsultationLocalsRepository : RepositoryBase, IConsultationLocalsRepository
    {
        public ConsultationLocalsRepository(GarvaTecContext dbContext) : base(dbContext) { }
        
        public async Task AddAsync(ConsultationLocal local)
        {
            // SingleAsync throws when no organization, or more than one, has this M1SysClKey, so
            // an unknown OrganizationId stops the add before any row is built.
            var organization = await dbContext.OrgOrganizacoes.SingleAsync(x => x.M1SysClKey == local.OrganizationId);
            // The organic unit is optional: with no match, PkUnidadeOrganica is stored as null.
            var organicUnit = await dbContext.OrgEstruturaOrganica.FirstOrDefaultAsync(x => x.M1SysClKey == local.OrganicUnitId);

            var origin = new OrgLocaisOrganizacao
            {
                PkOrganizacao = organization.Pk, 
                PkUnidadeOrganica = organicUnit?.Pk,
                Sup = local.ParentLocalPk,
                PkTipoLocal = local.LocalTypePk,
                PkEspecialidade = local.SpecialtyPk,
                Nome =  local.Name,
                CodigoLocal =local.Code
            };

            dbContext.OrgLocaisOrganizacao.Add(origin);
        }
        
        public async Task<ConsultationLocal> GetByCodeAsync(string code)
        {
            // SingleOrDefaultAsync returns null for an unknown code but throws if two locals share
            // it.
            var local = await dbContext.OrgLocaisOrganizacao
                .AsNoTracking()
                .Include(x => x.OrgOrganizacoes)    
                .SingleOrDefaultAsync(x => x.CodigoLocal == code);

            return local == null 
                ? null 
                : ConsultationLocal.Load(local.Pk, local.M1SysClKey, local.Nome, local.CodigoLocal, local.PkTipoLocal, local.OrgOrganizacoes.M1SysClKey);
        }

        public async Task<ConsultationLocal> GetByIdAsync(int localId)
        {
            var local = await dbContext.OrgLocaisOrganizacao
                .AsNoTracking()
                .Include(x => x.OrgOrganizacoes)
                .SingleOrDefaultAsync(x => x.M1SysClKey == localId);

            return local == null 
                ? null 
                : ConsultationLocal.Load(local.Pk, local.M1SysClKey, local.Nome, local.CodigoLocal, local.PkTipoLocal, local.OrgOrganizacoes.M1SysClKey);
        }
    }
}
