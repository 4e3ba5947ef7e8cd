/*
 * Success response wrapping a TicketSystemConfigurationData; the constructor passes the model and
 * a required message to SuccessResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public class GetTicketSystemConfigurationResponse : SuccessResponse<TicketSystemConfigurationData>
    {
        public GetTicketSystemConfigurationResponse(TicketSystemConfigurationData model, string message) : base(model, message)
        {
        }
    }
}
