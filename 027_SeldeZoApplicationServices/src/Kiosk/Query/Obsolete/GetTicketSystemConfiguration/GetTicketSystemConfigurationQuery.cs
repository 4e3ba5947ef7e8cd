/*
 * Immutable MediatR request carrying a computer name, answered with a service response that wraps
 * a TicketSystemConfiguration.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Kiosk.Query.Obsolete.GetTicketSystemConfiguration
{
    public class GetTicketSystemConfigurationQuery : IRequest<ServiceResponse<TicketSystemConfiguration>>
    {
        public string ComputerName { get; }

        public GetTicketSystemConfigurationQuery(string computerName)
        {
            ComputerName = computerName;
        }
    }
}
