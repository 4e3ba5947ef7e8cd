using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Kiosk
{
    /// <summary>
    /// Success envelope carrying a ticket system configuration.
    /// </summary>
    public class GetTicketSystemConfigurationResponse : SuccessResponse<TicketSystemConfiguration>
    {
        public GetTicketSystemConfigurationResponse(TicketSystemConfiguration data, string message)
            : base(data, message) { }
    }
}
