/*
 * Stores teleconsultation patient triage records and reads them back, either one by triage id or
 * as a list per app user.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface ITeleconsultationPatientTriageRepository
    {
        /// <summary>
        /// Add is synchronous, while both reads return tasks.
        /// </summary>
        void Add(TeleconsultationPatientTriage teleconsultationPatientTriage);
        Task<TeleconsultationPatientTriage> GetByIdAsync(int teleconsultationTriageId);
        Task<List<TeleconsultationPatientTriage>> GetByAppUserIdAsync(int appuserId);
    }
}
