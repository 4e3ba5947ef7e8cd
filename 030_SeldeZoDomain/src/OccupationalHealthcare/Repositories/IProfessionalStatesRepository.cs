/*
 * Contract for professional states: synchronous add, and lookup by code string or by Guid pk.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IProfessionalStatesRepository
    {
        void Add(ProfessionalState professionalState);
        Task<ProfessionalState> GetByCodeAsync(string code);
        Task<ProfessionalState> GetByPkAsync(Guid pk);
    }
}
