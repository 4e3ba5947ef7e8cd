/*
 * Exposes the context's PartnerOrganizations set to domain code for staging additions and removals
 * and for lookup by integer key. Add and Remove only change tracked state, so nothing is written
 * until the shared context saves.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Configuration.PartnerOrganizations.Models;
using SeldeZo.Domain.Configuration.PartnerOrganizations.Repositories;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Configuration.PartnerOrganizations
{
    public class PartnerOrganizationsRepository : RepositoryBase, IPartnerOrganizationsRepository
    {
        public PartnerOrganizationsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(PartnerOrganization partnerOrganization)
        {
            dbContext.PartnerOrganizations.Add(partnerOrganization);
        }

        public ValueTask<PartnerOrganization> GetAsync(int partnerOrganizationId)
        {
            // FindAsync returns an already tracked instance without querying when one exists, and
            // null when no row has the key.
            return dbContext.PartnerOrganizations.FindAsync(partnerOrganizationId);
        }

        public void Remove(PartnerOrganization partnerOrganization)
        {
            dbContext.PartnerOrganizations.Remove(partnerOrganization);
        }
    }
}
