/*
 * Finds a patient's queue entry in a teleconsultation waiting room through a fixed chain of
 * lookups. The room is loaded first, and its Code must parse as an int because that number
 * addresses the remote room. Next come the patient's app users and then an active FOR_NOW
 * teleconsultation of one of them in this room. Last, the remote service is asked for that app
 * user's entry. Each link that fails ends the query with its own error code: invalid_waiting_room,
 * invalid_patient or remote_waiting_room_error.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetWaitingRoomPatientDetails
{
    /// <summary>
    /// The patient is in the room through the active teleconsultation one of its app users holds
    /// there. The remote room holds the queue data; when it no longer knows the app user, the local
    /// priority and state stand in for it, as in the waiting-time updates.
    /// </summary>
    public class GetWaitingRoomPatientDetailsQueryHandler : IRequestHandler<GetWaitingRoomPatientDetailsQuery, ServiceResponse<TeleconsultationWaitingRoomPatient>>
    {
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteService;
        private readonly ILogger<GetWaitingRoomPatientDetailsQueryHandler> logger;

        public GetWaitingRoomPatientDetailsQueryHandler(ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            IAppUserPatientsRepository appUserPatientsRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            ITeleconsultationRemoteService teleconsultationRemoteService,
            ILogger<GetWaitingRoomPatientDetailsQueryHandler> logger)
        {
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationRemoteService = teleconsultationRemoteService;
            this.logger = logger;
        }

        public async Task<ServiceResponse<TeleconsultationWaitingRoomPatient>> Handle(GetWaitingRoomPatientDetailsQuery request, CancellationToken cancellationToken)
        {
            var waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(request.WaitingRoomId);
            // A room whose Code is not an integer, such as "A12", gets the same
            // invalid_waiting_room answer and log line as a room that doesn't exist.
            if (waitingRoom == null || !int.TryParse(waitingRoom.Code, out var waitingRoomCode))
            {
                logger.LogWarning("Couldn't get patient details because waiting room {WaitingRoomId} doesn't exist", request.WaitingRoomId);
                return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error($"Waiting room {request.WaitingRoomId} not found",
                    new ServiceErrorDetail("invalid_waiting_room", request.WaitingRoomId.ToString()));
            }

            // A patient can be linked to several app users. Distinct keeps each AppUserId once, so
            // a patient linked twice to user 7 yields [7].
            var appUserIds = (await appUserPatientsRepository.ListByPatientIdsAsync(new List<int> { request.PatientId }))
                .Select(x => x.AppUserId)
                .Distinct()
                .ToList();

            // With no linked app users the repository isn't called and the result is null. If
            // several active FOR_NOW teleconsultations exist, the first whose WaitingRoomId equals
            // this room's Id is used, in the order the repository returns them.
            var teleconsultation = appUserIds.Any()
                ? (await teleconsultationsRepository.GetActiveByAppUsersAndTypeAsync(appUserIds, TeleconsultationType.FOR_NOW))
                    .FirstOrDefault(x => x.WaitingRoomId == waitingRoom.Id)
                : null;
            // Reached both when the patient has no app users and when none of them holds an active
            // teleconsultation in this room; both give invalid_patient.
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't get patient details because patient {PatientId} isn't in waiting room {WaitingRoomId}", request.PatientId, request.WaitingRoomId);
                return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error($"Patient {request.PatientId} not found in waiting room {request.WaitingRoomId}",
                    new ServiceErrorDetail("invalid_patient", request.PatientId.ToString()));
            }

            // The remote room is addressed by the parsed Code, not by the room's Id, and the app
            // user asked for is the one holding the matching teleconsultation.
            var remoteResponse = await teleconsultationRemoteService.GetRoomAppUserAsync(waitingRoomCode, teleconsultation.AppUserId);

            TeleconsultationWaitingRoomAppUser waitingRoomAppUser;
            if (!remoteResponse.HasError)
            {
                waitingRoomAppUser = remoteResponse.Model;
            }
            else if (remoteResponse.Errors.Any(x => x.Code == GetRemoteWaitingRoomErrorCode.invalid_user_session))
            {
                // This branch is taken only when the remote call failed and at least one of its
                // errors is invalid_user_session. The entry is then built from the local
                // teleconsultation's AppUserId, Priority and State, so the query still succeeds.
                waitingRoomAppUser = new TeleconsultationWaitingRoomAppUser(teleconsultation.AppUserId, teleconsultation.Priority, teleconsultation.State);
            }
            else
            {
                // The remote error details are not passed on; the response carries only the
                // waiting room id.
                return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error("Couldn't read the remote waiting room",
                    new ServiceErrorDetail("remote_waiting_room_error", request.WaitingRoomId.ToString()));
            }

            // The result pairs the room entry with the requested PatientId, not with the app
            // user's id.
            return ServiceResponse<TeleconsultationWaitingRoomPatient>.Success(new TeleconsultationWaitingRoomPatient(waitingRoomAppUser, request.PatientId));
        }
    }
}
