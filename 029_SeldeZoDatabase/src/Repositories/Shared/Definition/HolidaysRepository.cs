/*
 * Loads the holidays for a given year from the Holidays set, counting both entries tied to that
 * year and entries with no year.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Shared.Definition.Models;
using SeldeZo.Domain.Shared.Definition.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Shared.Definition
{
    /// <summary>
    /// Holidays Repository => Interface to acess [STD_Holidays] Table from the Database
    /// </summary>
    public class HolidaysRepository : RepositoryBase, IHolidaysRepository
    {
        public async Task<List<Holiday>> GetYearHolidays(int year)
        {
            // A holiday with no Year counts for every year, so it is returned alongside rows
            // stored for the requested year; for 2024, a row with Year 2023 is left out.
            return await dbContext.Holidays
                .Where(x => !x.Year.HasValue || x.Year.Value == year)
                .ToListAsync();
        }

        public HolidaysRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }
    }
}
