/*
 * Error code for creating an app user; its single member has value 0.
 */
namespace SeldeZo.Application.Services.Apps.Command.CreateAppUser
{
    public enum CreateAppUserCommandErrorCode
    {
        invalid_patient_identifier
    }
}
