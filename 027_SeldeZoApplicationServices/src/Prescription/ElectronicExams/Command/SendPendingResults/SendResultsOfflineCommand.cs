/*
 * A MediatR request that carries one batch size, 100 unless given, and is answered with success or
 * a SendResultsOfflineCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SendPendingResults
{
    public class SendResultsOfflineCommand : IRequest<ServiceResponseWithVoidOrError<SendResultsOfflineCommandErrorCode>>
    {
        public int BatchSize { get; }

        public SendResultsOfflineCommand(int batchSize = 100)
        {
            BatchSize = batchSize;
        }
    }
}
