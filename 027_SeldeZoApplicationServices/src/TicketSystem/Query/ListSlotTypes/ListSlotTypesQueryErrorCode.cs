/*
 * Error codes for listing an organization's slot types; unknown_error is 0, the default.
 */
namespace SeldeZo.Application.Services.TicketSystem.Query.ListSlotTypes
{
    public enum ListSlotTypesQueryErrorCode
    {
        unknown_error,
        invalid_organization,
    }
}
