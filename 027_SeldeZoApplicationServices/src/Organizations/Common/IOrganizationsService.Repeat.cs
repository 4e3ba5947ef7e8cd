/*
 * Declares an organizations service with one async call that takes no filter parameter and returns
 * a list of Organization models.
 */
using SeldeZo.Application.Services.Organizations.Common.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Organizations.Common
{
    public interface IOrganizationsService
    {
        Task<List<Organization>> ListAllOrganizationsAsync();
    }
}
