/*
 * Immutable MediatR request to set which communication channel a teleconsultation uses, answered
 * with a plain ServiceResponse.
 */
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetTeleconsultationCommunicationChannel
{
    public class SetTeleconsultationCommunicationChannelCommand : IRequest<ServiceResponse>
    {
        /// <summary>
        /// Values are kept as given; the handler looks up the teleconsultation by
        /// TeleconsultationId and returns an error for an unknown id.
        /// </summary>
        public SetTeleconsultationCommunicationChannelCommand(int teleconsultationId, CommunicationChannel channel, long insertUser)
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
