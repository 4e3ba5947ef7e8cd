/*
 * Single failure code for listing medication, raised for an invalid app user.
 */
namespace SeldeZo.Application.Services.Prescription.Medication.Query.ListMedication
{
    public enum ListMedicationQueryErrorCode
    {
        invalid_app_user,
    }
}
