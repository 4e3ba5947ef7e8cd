/*
 * Failure codes for fetching a patient's photo: unknown_error = 0 or invalid_patient_photo = 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum GetPatientPhotoErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid patient Photo")]
        invalid_patient_photo
    }
}
