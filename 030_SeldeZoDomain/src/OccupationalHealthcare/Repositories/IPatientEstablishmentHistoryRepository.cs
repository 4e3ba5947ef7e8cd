/*
 * Contract to list a patient's establishment history entries and to update entries one at a time,
 * asynchronously.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IPatientEstablishmentHistoryRepository
    {
        Task<List<PatientEstablishmentHistory>> GetByPatientAsync(int patientId);
        Task UpdateAsync(PatientEstablishmentHistory item);
    }
}
