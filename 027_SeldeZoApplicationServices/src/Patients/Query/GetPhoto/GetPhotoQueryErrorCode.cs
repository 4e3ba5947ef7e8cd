/*
 * Single code empty_photo, value 0, unlike the Obsolete GetPhotoErrorCode, where it is 1.
 */
namespace SeldeZo.Application.Services.Patients.Query.GetPhoto
{
    public enum GetPhotoQueryErrorCode
    {
        empty_photo
    }
}
