/*
 * Error codes for fetching auto-admission data; unknown_error is 0, so it is the default.
 */
namespace SeldeZo.Application.Services.TicketSystem.Query.GetAutoAdmissionData
{
    public enum GetAutoAdmissionDataQueryErrorCode
    {
        unknown_error,
        invalid_organization,
        invalid_appointment,
    }
}
