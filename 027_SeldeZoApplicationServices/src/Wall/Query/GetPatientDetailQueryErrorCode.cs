/*
 * Error codes for getting patient detail; invalid_organization is 0, so a default value reads as
 * it.
 */
namespace SeldeZo.Application.Services.Wall.Query
{
    public enum GetPatientDetailQueryErrorCode
    {
        invalid_organization,
        invalid_patient,
        invalid_sp,
        unknown_error,
    }

}
