/*
 * Contract to add organization cost centers asynchronously and to load one back by its Guid pk.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IOrganizationCostCentersRepository
    {
        Task AddAsync(OrganizationCostCenter organizationCostCenter);
        Task<OrganizationCostCenter> GetByPkAsync(Guid pk);
    }
}
