/*
 * Contract for professional occupations: synchronous add, and lookup by code string or by Guid pk.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IProfessionalOccupationsRepository
    {
        void Add(ProfessionalOccupation professionalOccupation);
        Task<ProfessionalOccupation> GetByCodeAsync(string code);
        Task<ProfessionalOccupation> GetByPkAsync(Guid professionalOccupationPk);
    }
}
