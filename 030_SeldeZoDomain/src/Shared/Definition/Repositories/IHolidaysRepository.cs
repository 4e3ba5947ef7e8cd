/*
 * Returns the holidays of one calendar year as a list.
 */
using SeldeZo.Domain.Shared.Definition.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Definition.Repositories
{
    public interface IHolidaysRepository
    {
        Task<List<Holiday>> GetYearHolidays(int year);
    }
}
