/*
 * Contract for consultation locations: asynchronous add, and lookup by code string or by int id.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IConsultationLocalsRepository
    {
        Task AddAsync(ConsultationLocal local);
        Task<ConsultationLocal> GetByCodeAsync(string code);
        Task<ConsultationLocal> GetByIdAsync(int localId);
    }
}
