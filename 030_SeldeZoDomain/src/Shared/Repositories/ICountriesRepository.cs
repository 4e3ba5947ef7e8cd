/*
 * Reads one country either by its string code or by its int id.
 */
using SeldeZo.Domain.Shared.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Repositories
{
    public interface ICountriesRepository
    {
        Task<Country> GetByCodeAsync(string countryCode);

        Task<Country> GetByIdAsync(int id);
    }
}
