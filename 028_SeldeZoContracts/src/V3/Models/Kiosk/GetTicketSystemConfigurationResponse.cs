using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Kiosk
{
    /// <summary>
    /// Success envelope carrying a ticket system configuration.
    /// </summary>
    public class GetTicketSystemConfigurationResponse : SuccessResponse<TicketSystemConfiguration>
    {
        public GetTicketSystemConfigurationResponse(TicketSystemConfiguration model, string message)
            : base(model, message) { }
    }
}
