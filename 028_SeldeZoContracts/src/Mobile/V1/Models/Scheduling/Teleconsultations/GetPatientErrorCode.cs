/*
 * Failure codes for fetching a patient: unknown_error = 0 or invalid_patient = 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum GetPatientErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid patient")]
        invalid_patient
    }
}
