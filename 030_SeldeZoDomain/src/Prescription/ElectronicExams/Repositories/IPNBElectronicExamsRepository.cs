using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Repositories
{
    /// <summary>
    /// Requisitions are looked up by id or by patient clinical procedure. Pending ones are listed
    /// in batches.
    /// </summary>
    public interface IPNBElectronicExamsRepository
    {
        /// <summary>
        /// Returns the PNBMedicalRequisition With id
        /// </summary>
        /// <param name="id">PNBMedicalRequisition id</param>
        /// <returns></returns>
        Task<PNBMedicalRequisition> GetByIdAsync(int id);

        /// <summary>
        /// Returns the PNBMedicalRequisition With PatientClinicalProcedureId
        /// </summary>
        /// <param name="patientClinicalProcedureId">PatientClinicalProcedureId</param>
        /// <returns></returns>
        Task<PNBMedicalRequisition> GetByPatientClinicalProcedureIdAsync(int patientClinicalProcedureId);

        /// <summary>
        /// Returns at most batchSize pending requisitions across all organizations.
        /// </summary>
        Task<List<PNBMedicalRequisition>> ListPendingRequestsAsync(int batchSize);

        /// <summary>
        /// Same as the method above, restricted to one organization. Note that batchSize comes
        /// first here.
        /// </summary>
        Task<List<PNBMedicalRequisition>> ListPendingRequestsByOrganizationAsync(int batchSize, int organizationId);
    }
}
