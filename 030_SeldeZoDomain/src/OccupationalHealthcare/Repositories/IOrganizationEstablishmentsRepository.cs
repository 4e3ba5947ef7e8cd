/*
 * Contract to add organization establishments asynchronously and to load one by its Guid
 * establishment pk.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IOrganizationEstablishmentsRepository
    {
        Task AddAsync(OrganizationEstablishment organizationEstablishment);
        Task<OrganizationEstablishment> GetByPkAsync(Guid establishmentPk);
    }
}
