/*
 * Has no generic member, so invalid_health_professional is 0 and the default value, and
 * empty_photo is 1.
 */
namespace SeldeZo.Application.Services.HealthProfessional.Query.GetPhoto
{
    public enum GetPhotoQueryErrorCode
    {
        invalid_health_professional,
        empty_photo
    }
}
