/*
 * Looks up countries in the context's CtPaises set, either by their ISO 3166 code or by their
 * numeric id.
 */
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Domain.Shared.Repositories;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Database.Contexts;

namespace SeldeZo.Database.Repositories.Shared
{
    /// <summary>
    /// Countries Repository => Interface to acess [CtPaises] Table from the Database
    /// </summary>
    public class CountriesRepository : RepositoryBase, ICountriesRepository
    {
        public CountriesRepository(GarvaTecContext dbContext) : base(dbContext) { }

        /// <summary>
        /// Returns the first country whose CodeISO3166 equals the given code, or null when none
        /// does.
        /// </summary>
        public Task<Country> GetByCodeAsync(string countryCode)
        {
            return dbContext.CtPaises.FirstOrDefaultAsync(x => x.CodeISO3166 == countryCode);
        }

        /// <summary>
        /// Returns null rather than throwing when no country has that id.
        /// </summary>
        public Task<Country> GetByIdAsync(int id)
        {
            return dbContext.CtPaises.FirstOrDefaultAsync(x => x.Id == id);
        }
    }
}
