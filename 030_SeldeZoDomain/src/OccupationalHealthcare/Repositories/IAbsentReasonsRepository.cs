/*
 * Contract to add an absence reason and to look one up by its code string.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IAbsentReasonsRepository
    {
        void Add(AbsentReason absentReason);
        Task<AbsentReason> GetByCodeAsync(string code);
    }
}
