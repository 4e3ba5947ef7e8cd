/*
 * Contract for organizations, which can be looked up by int id, code string or Guid pk, plus
 * asynchronous add.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IOrganizationsRepository
    {
        Task<Organization> GetByIdAsync(int organizationId);
        Task<Organization> GetByCodeAsync(string code);
        Task AddAsync(Organization organization);
        Task<Organization> GetByPkAsync(Guid organizationPk);
    }
}
