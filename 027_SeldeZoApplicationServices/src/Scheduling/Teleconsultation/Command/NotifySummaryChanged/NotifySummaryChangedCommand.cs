/*
 * Carries the teleconsultation id and inserting user for a MediatR request announcing a summary
 * change; its result is success or a NotifySummaryChangedCommandErrorCode error.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.NotifySummaryChanged
{
    public class NotifySummaryChangedCommand
        : IRequest<ServiceResponseWithVoidOrError<NotifySummaryChangedCommandErrorCode>>
    {
        public NotifySummaryChangedCommand(int teleconsultationId, long insertUser)
        {
            TeleconsultationId = teleconsultationId;
            InsertUser = insertUser;
        }

        public int TeleconsultationId { get; }

        public long InsertUser { get; }
    }
}
