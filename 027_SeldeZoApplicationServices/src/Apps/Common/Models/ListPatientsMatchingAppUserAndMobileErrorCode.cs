/*
 * Errors for matching patients by identifier and mobile: none, several, or contact mismatch.
 */
namespace SeldeZo.Application.Services.Apps.Common.Models
{
    public enum ListPatientsMatchingAppUserAndMobileErrorCode
    {
        invalid_patient,
        found_multiple_patients,
        patient_contact_mismatch
    }
}
