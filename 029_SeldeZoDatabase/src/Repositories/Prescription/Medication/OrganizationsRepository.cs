/*
 * Looks up one organization by its key in the OrgOrganizacoes set and maps the row into the domain
 * Organization model, returning null when no row matches.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using SeldeZo.Domain.Prescription.ElectronicExams.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Prescription.Medication
{
    public class OrganizationsRepository : RepositoryBase, IOrganizationsRepository
    {
        public OrganizationsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<Organization> GetByIdAsync(int id)
        {
            // The projection reads only the key, name and Codigo_convencao columns, so the query
            // fetches just what the Organization constructor needs.
            var organizacao = await dbContext.OrgOrganizacoes
                .Where(x => x.M1SysClKey == id)
                .Select(x => new
                {
                    x.M1SysClKey,
                    x.Nome,
                    x.Codigo_convencao
                })
                .FirstOrDefaultAsync();

            // When no row matches, the caller gets null rather than an exception.
            if (organizacao == null)
            {
                return null;
            }

            var organization = new Organization(organizacao.M1SysClKey, organizacao.Nome, organizacao.Codigo_convencao);

            return organization;
        }
    }
}
