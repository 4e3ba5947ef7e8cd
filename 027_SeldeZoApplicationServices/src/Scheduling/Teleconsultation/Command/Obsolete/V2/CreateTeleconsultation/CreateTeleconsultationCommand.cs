/*
 * Immutable MediatR request carrying the input for creating a teleconsultation, answered with a
 * ServiceResponse that wraps the created Teleconsultation. Every property is get-only and set once
 * in the constructor, so the values cannot change after the command is built.
 */
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.V2.CreateTeleconsultation
{
    public class CreateTeleconsultationCommand : IRequest<ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>
    {
        public int AppUserId { get; }
        public int WaitingRoomId { get; }
        public string Observations { get; }
        public Vacancy Vacancy { get; }
        public CommunicationChannel? Channel { get; }
        public int PaymentId { get; }
        public List<int> CreationMotivesIds { get; }
        public IEnumerable<string> Countries { get; }
        public long InsertUser { get; }
        /// <summary>
        /// Nullable, unlike AppUserId, so a command can be built without an authenticated user. A
        /// null value here is distinct from a user id of zero.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }

        public CreateTeleconsultationCommand(int appUserId, int waitingRoomId, string observations, Vacancy vacancy, CommunicationChannel? channel, int paymentId, List<int> creationMotivesIds, IEnumerable<string> countries, long insertUser, int? authenticatedAppUserId)
        {
            AppUserId = appUserId;
            WaitingRoomId = waitingRoomId;
            Observations = observations;
            Vacancy = vacancy;
            Channel = channel;
            PaymentId = paymentId;
            // The list is stored by reference, not copied. Changes the caller makes to it after
            // building the command are visible through this property.
            CreationMotivesIds = creationMotivesIds;
            Countries = countries;
            InsertUser = insertUser;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }
}
