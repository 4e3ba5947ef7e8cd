/*
 * Immutable MediatR request whose handler answers with either a TeleconsultationIdentifier on
 * success or a CreateTeleconsultationForNowCommandErrorCode.
 */
using MediatR;
using API.Services.Responses;
using API.Pagination;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationForNow
{
    public class CreateTeleconsultationForNowCommand : IRequest<ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode> >
    {
        /// <summary>
        /// Every value is assigned once here and exposed through getter-only properties, so the
        /// request cannot be changed after it is sent.
        /// </summary>
        public CreateTeleconsultationForNowCommand(int appUserId, int waitingRoomId, CommunicationChannel channel, int paymentId, List<int> creationMotivesIds, IEnumerable<string> countries, long insertUser, int deviceId)
        {
            AppUserId = appUserId;
            WaitingRoomId = waitingRoomId;
            Channel = channel;
            PaymentId = paymentId;
            CreationMotivesIds = creationMotivesIds;
            Countries = countries;
            InsertUser = insertUser;
            DeviceId = deviceId;
        }
        public int AppUserId { get; }
        public int WaitingRoomId { get; }
        public CommunicationChannel Channel { get; }
        public int PaymentId { get; }
        /// <summary>
        /// The list and the country sequence keep the references passed in, so later changes the
        /// caller makes to that same list remain visible through the command.
        /// </summary>
        public List<int> CreationMotivesIds { get; }
        public IEnumerable<string> Countries { get; }
        public long InsertUser { get; }
        public int DeviceId { get; }
    }
}
