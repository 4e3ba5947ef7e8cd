/*
 * Looks up a person by int id or by Guid key.
 */
using SeldeZo.Domain.Scheduling.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Repositories
{
    public interface IPersonsRepository
    {
        Task<Person> GetByIdAsync(int personId);
        Task<Person> GetByPkAsync(Guid personPk);
        /// <summary>
        /// Marked obsolete; takes a search date and schedule owner keys and returns one Guid.
        /// </summary>
        [Obsolete]
        Task<Guid> GetRankByIds(DateTime searchDate, List<Guid> vacancyScheduleOwners);
    }
}
