/*
 * Photo failure codes in the Obsolete namespace; empty_photo follows unknown_error, so its value
 * is 1.
 */
namespace SeldeZo.Application.Services.Patients.Query.Obsolete.GetPhoto
{
    public enum GetPhotoErrorCode
    {
        unknown_error,
        empty_photo,
        inaccessible_patient
    }
}
