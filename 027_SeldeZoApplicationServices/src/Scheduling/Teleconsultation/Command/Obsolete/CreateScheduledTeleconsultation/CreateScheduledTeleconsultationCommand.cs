using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CreateScheduledTeleconsultation
{
    /// <summary>
    /// Allows to create a new teleconsultation to be scheduled
    /// </summary>
    public class CreateScheduledTeleconsultationCommand : IRequest<ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>
    {
        /// <summary>
        /// Stores every argument as given, with no checks. The motives list and the countries
        /// sequence are kept by reference, so changes the caller makes later show through the
        /// getters, and a lazy countries sequence is re-run each time it is enumerated.
        /// </summary>
        public CreateScheduledTeleconsultationCommand(int appUserId, int waitingRoomId, string observations, Vacancy vacancy, int paymentId, List<int> creationMotivesIds, IEnumerable<string> countries, long insertUser, int? authenticatedAppUserId)
        {
            AppUserId = appUserId;
            WaitingRoomId = waitingRoomId;
            Observations = observations;
            Vacancy = vacancy;
            PaymentId = paymentId;
            CreationMotivesIds = creationMotivesIds;
            Countries = countries;
            InsertUser = insertUser;
            // May be null; when set, it is the authenticated app user to compare against
            // AppUserId.
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        /// <summary>
        /// The app user requesting the teleconsultation
        /// </summary>
        public int AppUserId { get; }
        /// <summary>
        /// The WaitingRoom where he wants to enter
        /// </summary>
        public int WaitingRoomId { get; }
        /// <summary>
        /// Notes about this teleconsultation(?!)
        /// </summary>
        public string Observations { get; }

        /// <summary>
        /// Vacancy chosen from the list of vacancies
        /// </summary>
        public Vacancy Vacancy { get; }
        /// <summary>
        /// Reserved amount covering for this teleconsultation
        /// </summary>
        public int PaymentId { get; }
        /// <summary>
        /// Creation motives Ids list
        /// </summary>
        public List<int> CreationMotivesIds { get; }
        /// <summary>
        /// Locations/Countries where the patient is
        /// </summary>
        public IEnumerable<string> Countries { get; }
        /// <summary>
        /// The id of the user who is performing this request
        /// </summary>
        public long InsertUser { get; }
        /// <summary>
        /// The id of the authenticated <see cref="AppUser"/> who is performing this request.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }
    }
}
