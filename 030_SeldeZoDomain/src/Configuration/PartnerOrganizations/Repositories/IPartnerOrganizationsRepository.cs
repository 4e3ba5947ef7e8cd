/*
 * Contract to add, fetch and remove partner organizations. GetAsync returns a ValueTask, so await
 * its result only once.
 */
using System.Threading.Tasks;
using SeldeZo.Domain.Configuration.PartnerOrganizations.Models;

namespace SeldeZo.Domain.Configuration.PartnerOrganizations.Repositories
{
  public interface IPartnerOrganizationsRepository
  {
    void Add(PartnerOrganization partnerOrganization);
    ValueTask<PartnerOrganization> GetAsync(int partnerOrganizationId);
    void Remove(PartnerOrganization partnerOrganization);
  }
}
