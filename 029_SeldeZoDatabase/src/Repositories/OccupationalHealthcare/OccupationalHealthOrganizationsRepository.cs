/*
 * Registers occupational health organizations with the context. The domain object itself is added
 * to the DbSet with no lookup or mapping, and it is written only when the context's changes are
 * saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;

namespace SeldeZo.Database.Repositories.OccupationalHealthcare
{
    public class OccupationalHealthOrganizationsRepository : RepositoryBase, IOccupationalHealthOrganizationsRepository
    {
        public OccupationalHealthOrganizationsRepository(GarvaTecContext dbContext) : base(dbContext) { }
        
        public void Add(OccupationalHealthOrganization occupationalHealthOrganization) =>
            dbContext.OccupationalHealthOrganizations.Add(occupationalHealthOrganization);
    }
}
