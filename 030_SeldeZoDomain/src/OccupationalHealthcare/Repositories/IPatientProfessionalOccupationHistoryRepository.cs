/*
 * Same shape as establishment history: list a patient's professional occupation history, then
 * update single entries asynchronously.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IPatientProfessionalOccupationHistoryRepository
    {
        Task<List<PatientProfessionalOccupationHistory>> GetByPatientAsync(int patientId);
        Task UpdateAsync(PatientProfessionalOccupationHistory item);
    }
}
