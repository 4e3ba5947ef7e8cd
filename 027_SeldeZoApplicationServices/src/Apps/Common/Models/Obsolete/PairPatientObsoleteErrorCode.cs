/*
 * Obsolete patient pairing error codes; invalid_patient is 2 here but 1 in PairPatientErrorCode.
 */
namespace SeldeZo.Application.Services.Apps.Common.Models.Obsolete
{
    public enum PairPatientObsoleteErrorCode
    {
        invalid_app_user, 
        invalid_device, 
        invalid_patient,
        unauthorized_access,
        invalid_app_user_type
    }
}
