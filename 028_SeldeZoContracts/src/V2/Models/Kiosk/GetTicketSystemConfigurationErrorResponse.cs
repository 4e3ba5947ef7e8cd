using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Kiosk
{
    /// <summary>
    /// Error envelope for reading a ticket system configuration.
    /// </summary>
    public class GetTicketSystemConfigurationErrorResponse : ErrorResponse<GetTicketSystemConfigurationErrorCode>
    {
        public GetTicketSystemConfigurationErrorResponse(string message, params ErrorDetail<GetTicketSystemConfigurationErrorCode>[] errors)
            : base(message, errors) { }
    }
}
