/*
 * A MediatR request for a ticket system's configuration by computer name, answered with
 * TicketSystemConfigurationData or a GetTicketSystemConfigurationQueryErrorCode.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.TicketSystem.Query.GetTicketSystemConfiguration
{
    public class GetTicketSystemConfigurationQuery : IRequest<ServiceResponseWithSuccessOrError<TicketSystemConfigurationData, GetTicketSystemConfigurationQueryErrorCode>>
    {
        /// <summary>
        /// This is the only lookup key the request carries.
        /// </summary>
        public string ComputerName { get; }
        public GetTicketSystemConfigurationQuery(string computerName) {
            this.ComputerName = computerName;
        }
    }
}
