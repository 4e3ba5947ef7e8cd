using System.Collections.Generic;
using System.Threading.Tasks;
using SeldeZo.Domain.Patients.Models;

namespace SeldeZo.Domain.Patients.Repositories
{
    /// <summary>
    /// Update is not async-suffixed but still returns a Task, so it must be awaited.
    /// </summary>
    public interface IPatientHealthProblemsRepository
    {
        /// <summary>
        ///     Gets a list of health problems from a patient
        /// </summary>
        /// <param name="patientId">Id of the Patient</param>
        /// <returns>Health problems from a patient</returns>
        Task<List<PatientHealthProblem>> GetByPatientAsync(int patientId);

        /// <summary>
        ///     Updates a health problem from a patient
        /// </summary>
        /// <param name="patientPatology"></param>
        Task Update(PatientHealthProblem patientPatology);
    }
}
