using System;
using System.Collections.Generic;
using API.Services.Responses;
using FluentValidation;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Domain.Shared.Repositories;
using SeldeZo.Application.Services.Apps.Common.Obsolete;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Scheduling.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CreateTeleconsultationForNow
{
    /// <summary>
    /// Allows to create a new teleconsultation to be answered immediately
    /// </summary>
    public class CreateTeleconsultationForNowCommand : IRequest<ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>
    {
        /// <summary>
        /// Stores every argument as given, with no checks. The motives list and the countries
        /// sequence are kept by reference, so later changes by the caller show through the getters.
        /// </summary>
        public CreateTeleconsultationForNowCommand(int appUserId, int waitingRoomId, string observations, CommunicationChannel channel, int paymentId, List<int> creationMotivesIds, IEnumerable<string> countries, long insertUser, int? authenticatedAppUserId)
        {
            AppUserId = appUserId;
            WaitingRoomId = waitingRoomId;
            Observations = observations;
            // The handler labels any channel other than VIDEO as a voice call in the observations.
            Channel = channel;
            PaymentId = paymentId;
            // The handler refuses an empty list and any id that is not a create-appointment
            // motive.
            CreationMotivesIds = creationMotivesIds;
            // Read only when the chosen waiting room requires countries. Each entry is looked up
            // as a country code.
            Countries = countries;
            InsertUser = insertUser;
            // When set, the handler requires it to equal AppUserId.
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
        /// Communication channel to use for this teleconsultation
        /// </summary>
        public CommunicationChannel Channel { get; }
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
        /// The id of the user who is performing this request.
        /// </summary>
        public long InsertUser { get; }
        /// <summary>
        /// The id of the authenticated <see cref="AppUser"/> who is performing this request.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }
    }
}
