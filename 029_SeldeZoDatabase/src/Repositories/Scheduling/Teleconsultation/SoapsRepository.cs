/*
 * Loads one SOAP record by its numeric key, reading it together with its user and that user's
 * person. It builds the domain Soap from the record key, the person key and the entity's S, O, A
 * and P values.
 */
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class SoapsRepository : RepositoryBase, ISoapsRepository
    {
        public SoapsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<Soap> GetByIdAsync(int soapId)
        {
            CliIntervinientesContactosUtentes cliEntity = await dbContext.CliIntervinientesContactosUtentes
                .Include(x => x.OrgUtilizadores)
                .ThenInclude(x => x.OrgPessoas)
                .FirstOrDefaultAsync(x => x.M1SysClKey == soapId);

            // A missing record yields null. A found record must have its user and person loaded,
            // since both are read directly to get the person key.
            return cliEntity == null
                ? null
                : Soap.Load(cliEntity.M1SysClKey, cliEntity.OrgUtilizadores.OrgPessoas.M1SysClKey,
                    cliEntity.S, cliEntity.O, cliEntity.A, cliEntity.P);
        }
    }
}
