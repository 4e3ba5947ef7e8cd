/*
 * Contract for work locations: synchronous add, and lookup by code string or by Guid pk.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IWorkLocalsRepository
    {
        void Add(WorkLocal workLocal);
        Task<WorkLocal> GetByCodeAsync(string code);
        Task<WorkLocal> GetByPkAsync(Guid pk);
    }
}
