/*
 * Declares async lookups of financial entities by app user, of health plans for one patient or for
 * a list of patients, and of a patient's name.
 */
using SeldeZo.Application.Services.Patients.Common.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Patients.Common
{
    public interface IPatientInfoService
    {
        Task<List<PatientFinancialEntity>> ListFinancialEntitiesByAppUserAsync(int appUserId);

        /// <summary>
        /// includeActiveOnly defaults to true here and in the list variant, so a caller who also
        /// wants inactive plans must pass false.
        /// </summary>
        Task<List<PatientHealthPlan>> ListPatientHealthPlansAsync(int patientId, bool includeActiveOnly = true);

        Task<List<PatientHealthPlan>> ListPatientHealthPlansByListPatientIdsAsync(List<int> listPatientId, bool includeActiveOnly = true);

        Task<string> GetPatientNameAsync(int patientId);
    }
}
