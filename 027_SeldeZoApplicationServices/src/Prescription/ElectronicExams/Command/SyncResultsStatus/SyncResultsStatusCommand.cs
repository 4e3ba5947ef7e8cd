/*
 * MediatR request that carries a batch size, 100 unless given, and expects a void-or-error
 * response typed by SyncResultsStatusCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SyncResultsStatus
{
    public class SyncResultsStatusCommand : IRequest<ServiceResponseWithVoidOrError<SyncResultsStatusCommandErrorCode>>
    {
        public SyncResultsStatusCommand(int batchSize = 100)
        {
            BatchSize = batchSize;
        }

        public int BatchSize { get; }
    }
}
