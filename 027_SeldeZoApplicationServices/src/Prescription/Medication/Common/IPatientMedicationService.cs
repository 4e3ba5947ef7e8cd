/*
 * Declares an async medication lookup for a patient, with a nullable prescription id and a
 * nullable active-only flag, so a caller can pass null for either.
 */
using SeldeZo.Domain.Prescription.Medication.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Prescription.Medication.Common
{
    public interface IPatientMedicationService
    {
        Task<List<PatientMedication>> GetPatientMedicationAsync(long? drugPrescriptionId, int patientId, bool? activeOnly);
    }
}
