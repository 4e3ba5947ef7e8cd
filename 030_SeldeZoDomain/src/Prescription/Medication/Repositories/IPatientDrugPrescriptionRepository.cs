using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SeldeZo.Domain.Prescription.Medication.Models;

namespace SeldeZo.Domain.Prescription.Medication.Repositories
{
    /// <summary>
    /// Prescriptions are looked up by long id. Those available to add are listed by the patient's
    /// Guid.
    /// </summary>
    public interface IPatientDrugPrescriptionRepository
    {
        /// <summary>
        /// Gets a managed drug prescription by a given id
        /// </summary>
        /// <param name="id">Managed drug prescription id</param>
        /// <returns>Instance of <see cref="PatientDrugPrescription"/></returns>
        Task<PatientDrugPrescription> GetByIdAsync(long id);
        
        /// <summary>
        /// Gets a list of patient drug prescriptions available to be added 
        /// </summary>
        /// <param name="pkPatient">Patient identifier</param>
        /// <returns>Patient drug prescriptions</returns>
        Task<List<PatientDrugPrescription>> ListToAddByPatientAsync(Guid pkPatient);
    }
}
