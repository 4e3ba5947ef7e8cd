/*
 * Immutable MediatR request to replace a teleconsultation's communication channel. Its handler
 * loads the teleconsultation by TeleconsultationId and applies Channel to it.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ChangeCommunicationChannel
{
    public class ChangeCommunicationChannelCommand : IRequest<ServiceResponse>
    {
        public ChangeCommunicationChannelCommand(
            int teleconsultationId,
            SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel channel,
            long insertUser
        )
        {
            TeleconsultationId = teleconsultationId;
            Channel = channel;
            InsertUser = insertUser;
        }

        /// <summary>
        /// The properties are get-only, so the values passed to the constructor stay fixed for the
        /// life of the request.
        /// </summary>
        public int TeleconsultationId { get; }
        public SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel Channel { get; }
        public long InsertUser { get; }
    }
}
