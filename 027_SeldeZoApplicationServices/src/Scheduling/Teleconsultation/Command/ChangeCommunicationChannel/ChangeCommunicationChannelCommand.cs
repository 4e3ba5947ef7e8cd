/*
 * A MediatR request to move one teleconsultation to another communication channel, recording the
 * acting user. Its handler answers with either success or an error carrying a
 * ChangeCommunicationChannelCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ChangeCommunicationChannel
{
    public class ChangeCommunicationChannelCommand : IRequest<ServiceResponseWithVoidOrError<ChangeCommunicationChannelCommandErrorCode>>
    {
        public ChangeCommunicationChannelCommand(int teleconsultationId, CommunicationChannel channel, long insertUser)
        {
            TeleconsultationId = teleconsultationId;
            Channel = channel;
            InsertUser = insertUser;
        }
        public int TeleconsultationId { get; }
        public CommunicationChannel Channel { get; }
        public long InsertUser { get; }
    }
}
