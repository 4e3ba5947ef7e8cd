/*
 * Fetches one clinical procedure by its int id, asynchronously.
 */
using SeldeZo.Domain.Scheduling.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Repositories
{
    public interface IClinicalProceduresRepository
    {
        Task<ClinicalProcedure> GetByIdAsync(int id);
    }
}
