/*
 * Reads one organic unit from OrgEstruturaOrganica by its M1SysClKey and maps the row into the
 * OrganicUnit domain model.
 */
using SeldeZo.Domain.Shared.Repositories;
using System.Threading.Tasks;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Database.Contexts;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Shared
{
    /// <summary>
    /// OrganicUnits Repository => Interface to acess [OrgEstruturaOrganica] Table from the Database
    /// </summary>
    public class OrganicUnitsRepository : RepositoryBase, IOrganicUnitsRepository
    {
        public OrganicUnitsRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public async Task<OrganicUnit> GetByIdAsync(int id)
        {
            // SingleOrDefaultAsync throws if more than one row has this key; when no row matches,
            // the method returns null.
            var s = await dbContext.OrgEstruturaOrganica.SingleOrDefaultAsync(x => x.M1SysClKey == id);
            return s == null ? null : OrganicUnit.Load(s.M1SysClKey, s.Pk, s.Nome, s.Pk_organizacao);
        }
    }
}
