/*
 * Contract for professional categories: synchronous add, and lookup by name or Guid pk, unlike the
 * code-keyed occupations and states.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IProfessionalCategoriesRepository
    {
        void Add(ProfessionalCategory professionalCategory);
        Task<ProfessionalCategory> GetByNameAsync(string name);
        Task<ProfessionalCategory> GetByPkAsync(Guid professionalCategoryPk);
    }
}
