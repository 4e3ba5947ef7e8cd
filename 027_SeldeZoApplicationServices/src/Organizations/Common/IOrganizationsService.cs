/*
 * Abstraction for reading organizations, so callers get the full list asynchronously without
 * depending on the SQL-backed implementation.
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
