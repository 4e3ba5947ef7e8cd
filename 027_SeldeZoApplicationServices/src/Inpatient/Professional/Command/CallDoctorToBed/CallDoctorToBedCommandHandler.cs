/*
 * Handles CallDoctorToBedCommand by building a SQL connection from the base class's connection
 * string and returning a success response. It reads none of the command's values and runs no
 * query, and the connection is disposed when Handle exits.
 */
using API.Services.Responses;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.CallDoctorToBed
{
    public class CallDoctorToBedCommandHandler : QueryBase,
     IRequestHandler<CallDoctorToBedCommand, ServiceResponse>
    {
        public CallDoctorToBedCommandHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse> Handle(CallDoctorToBedCommand request, CancellationToken cancellationToken)
        {
            using var connection = new System.Data.SqlClient.SqlConnection(this.GarvaTecConnectionString);

            try
            {
                return ServiceResponse.Success();
            }
            finally
            {
                if (connection != null)
                    await connection.DisposeAsync();
            }
        }
    }
}
