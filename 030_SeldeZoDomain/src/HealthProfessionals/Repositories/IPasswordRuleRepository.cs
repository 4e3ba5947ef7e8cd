/*
 * Contract returning the IPasswordRule checks for an organization id and a long user id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SeldeZo.Domain.HealthProfessionals.Models;

namespace SeldeZo.Domain.HealthProfessionals.Repositories
{
  public interface IPasswordRuleRepository
  {

    Task<List<IPasswordRule>> GetByOrganizationAsync(int organizationId, long userId);
  }
}
