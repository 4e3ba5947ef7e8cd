using System;
using System.Threading.Tasks;
using SeldeZo.Domain.Patients.Models;

namespace SeldeZo.Domain.Patients.Repositories
{
    /// <summary>
    /// Patients are keyed by Guid and by int. Adds and full updates take the acting user's id,
    /// while UpdateTaxNumberCountryAsync does not take a user id.
    /// </summary>
    public interface IPatientsRepository
    {
        /// <summary>
        ///     Gets Patient by primary key
        /// </summary>
        /// <param name="pkPatient">The patient's primary key</param>
        /// <returns>Patient</returns>
        Task<Patient> GetByPkAsync(Guid pkPatient);

        /// <summary>
        ///     Gets Patient by id
        /// </summary>
        /// <param name="patientId"></param>
        /// <returns>Patient</returns>
        Task<Patient> GetByIdAsync(int patientId);

        /// <summary>
        ///     Adds a patient into the repository
        /// </summary>
        /// <param name="patient">Patient to add into the repository</param>
        /// <param name="userId">Logged in user id</param>
        /// <returns></returns>
        Task AddAsync(Patient patient, long userId);

        /// <summary>
        ///     Updates a patient in the repository
        /// </summary>
        /// <param name="patient">Patient to update</param>
        /// <param name="userId">User identifier</param>
        /// <returns></returns>
        Task UpdateAsync(Patient patient, long userId);

        /// <summary>
        /// Updates a patient's tax number country in the repository
        /// </summary>
        /// <param name="patient">Patient to update</param>
        Task UpdateTaxNumberCountryAsync(Patient patient); 
    }
}
