/*
 * Returns a single specialty-to-clinical-procedure link for a specialty id, not a list.
 */
using SeldeZo.Domain.Scheduling.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Repositories
{
    public interface ISchedulingSpecialtyClinicalProcedureLinksRepository
    {
        Task<SchedulingSpecialtyClinicalProcedureLink> GetBySpecialtyIdAsync(int id);
    }
}
