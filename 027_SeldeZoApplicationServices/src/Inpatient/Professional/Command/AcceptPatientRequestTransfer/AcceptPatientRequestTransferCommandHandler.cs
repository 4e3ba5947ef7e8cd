/*
 * Handles the transfer acceptance command by returning a success response; it reads none of the
 * command's ids, runs no query and changes no data.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.AcceptPatientRequestTransfer
{
    public class AcceptPatientRequestTransferCommandHandler : QueryBase, IRequestHandler<AcceptPatientRequestTransferCommand, ServiceResponse>
    {
        public AcceptPatientRequestTransferCommandHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse> Handle(AcceptPatientRequestTransferCommand request, CancellationToken cancellationToken)
        {
            // Every command gets the same success result, whatever ids it carries.
            return ServiceResponse.Success();
        }
    }
}
