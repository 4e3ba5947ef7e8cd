/*
 * Contract for request answer history: record an entry, and read the most recent one for a request
 * id.
 */
using SeldeZo.Domain.Inpatient.Models;

namespace SeldeZo.Domain.Inpatient.Repositories
{
    public interface IPatientRequestAnswerHistoryRepository
    {
        void AddAsync(PatientRequestAnswerHistory patientRequestAnswerHistory);
        PatientRequestAnswerHistory GetMostRecentByPatientRequestId(int patientRequestId);
    }
}
