/*
 * Handles the request-transfer command by returning a success response at once. It reads none of
 * the command's values and opens no connection, although the base class receives the connection
 * strings.
 */
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.RequestPatientRequestTransfer
{
    public class RequestPatientRequestTransferCommandHandler : QueryBase,
       IRequestHandler<RequestPatientRequestTransferCommand, ServiceResponse>
    {

        public RequestPatientRequestTransferCommandHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {

        }

        public async Task<ServiceResponse> Handle(RequestPatientRequestTransferCommand request, CancellationToken cancellationToken)
        {
            return ServiceResponse.Success();
        }
    }
}
