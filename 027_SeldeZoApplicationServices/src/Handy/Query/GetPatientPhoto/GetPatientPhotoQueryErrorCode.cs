/*
 * Lists the patient photo query failures; invalid_patient_photo has the value 1.
 */
namespace SeldeZo.Application.Services.Handy.Query.GetPatientPhoto
{
    public enum GetPatientPhotoQueryErrorCode
    {
        unknown_error,
        invalid_patient_photo
    }
}
