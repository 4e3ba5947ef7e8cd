using System.Threading.Tasks;
using SeldeZo.Domain.Prescription.Medication.Models;

namespace SeldeZo.Domain.Prescription.Medication.Infrastructure
{
    /// <summary>
    /// ScheduleJobs and RemoveJobs are synchronous. The Process methods are the async callbacks run
    /// when scheduled jobs fire, and they take the prescription's long id.
    /// </summary>
    public interface IPatientManagedDrugPrescriptionsService
    {
        /// <summary>
        /// Schedule jobs for the patient managed drug prescription
        /// </summary>
        /// <param name="patientDrugPrescription">Patient managed drug prescription</param>
        void ScheduleJobs(PatientDrugPrescription patientDrugPrescription);

        /// <summary>
        /// Remove jobs for the patient managed drug prescription
        /// </summary>
        /// <param name="patientDrugPrescription">Patient managed drug prescription</param>
        void RemoveJobs(PatientDrugPrescription patientDrugPrescription);

        /// <summary>
        /// Handles scheduled jobs when the target datetime is reached
        /// </summary>
        /// <param name="patientDrugPrescriptionId">Patient managed drug prescription PK</param>
        /// <returns></returns>
        Task ProcessScheduleFinish(long patientDrugPrescriptionId);

        /// <summary>
        /// Handles scheduled jobs when the target datetime is reached
        /// </summary>
        /// <param name="patientDrugPrescriptionId">Patient managed drug prescription PK</param>
        /// <returns></returns>
        Task ProcessAlert(long patientDrugPrescriptionId);
    }
}
