/*
 * Reads all encounters of one appointment as a list and saves changes to a single encounter.
 */
using SeldeZo.Domain.Scheduling.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Repositories
{
    public interface IEncountersRepository
    {
        Task<List<Encounter>> GetByAppointmentAsync(long appointmentId);
        Task UpdateAsync(Encounter encounter);
    }
}
