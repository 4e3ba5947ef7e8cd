/*
 * Error code for getting an app user; its only member equals 0.
 */
namespace SeldeZo.Application.Services.Apps.Command.GetAppUser
{
    public enum GetAppUserCommandErrorCode
    {
        invalid_patient_identifier
    }
}
