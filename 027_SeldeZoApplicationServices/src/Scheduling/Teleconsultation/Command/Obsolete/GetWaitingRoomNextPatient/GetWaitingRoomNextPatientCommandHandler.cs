/*
 * Pairs a waiting room's person with a remote consultation and marks the matching local
 * teleconsultation as in consultation. The handler loads the room, turns its Code into the integer
 * the remote service expects, and asks that service to create a consultation. Two remote error
 * codes get special handling: one is answered by checking the person in and retrying once, the
 * other by refreshing the room's statistics. On success it requires exactly one active FOR_NOW
 * teleconsultation for the app user the remote side returned; otherwise it cancels the remote
 * consultation and leaves the room. Local changes are saved through the shared unit of work.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GetWaitingRoomNextPatient
{
    public class GetWaitingRoomNextPatientCommandHandler : IRequestHandler<GetWaitingRoomNextPatientCommand, ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>
    {
        private readonly ILogger<GetWaitingRoomNextPatientCommandHandler> logger;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteServices;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationsRepository teleconsultationRepository;
        private readonly ITeleconsultationWaitingRoomsObsoleteService teleconsultationWaitingRoomsService;

        public GetWaitingRoomNextPatientCommandHandler(ILogger<GetWaitingRoomNextPatientCommandHandler> logger, IUnitOfWork unitOfWork, ITeleconsultationRemoteService teleconsultationRemoteServices,
                                                 ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository, ITeleconsultationsRepository teleconsultationRepository,
                                                 ITeleconsultationWaitingRoomsObsoleteService teleconsultationWaitingRoomsService)
        {
            this.logger = logger;
            this.unitOfWork = unitOfWork;
            this.teleconsultationRemoteServices = teleconsultationRemoteServices;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationRepository = teleconsultationRepository;
            this.teleconsultationWaitingRoomsService = teleconsultationWaitingRoomsService;
        }

        public async Task<ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>> Handle(GetWaitingRoomNextPatientCommand request, CancellationToken cancellationToken)
        {
            // A missing room ends the request before any remote call is made.
            var waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(request.WaitingRoomId);
            if (waitingRoom == null)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Waiting room not found");
            }

            // The remote service addresses rooms by number, so a Code such as "42" becomes 42; a
            // non-numeric code is logged and rejected.
            if (!int.TryParse(waitingRoom.Code, out int waitingRoomCode))
            {
                logger.LogWarning("Unable to parse waiting room with code {code}", waitingRoom.Code);
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Invalid waiting room code");
            }

            var createRemoteResponse = await teleconsultationRemoteServices.CreateConsultationAsync(request.PersonId, waitingRoomCode);

            // The two known errors are handled; any other error ends the request.
            if (createRemoteResponse.HasError)
            {
                // The match runs over all returned errors, so this branch wins whenever the
                // missing-check-in code is among them, even alongside the no-user code.
                if (createRemoteResponse.Errors.Any(x => x.Code == CreateRemoteConsultationErrorCode.user_with_out_check_in))
                {
                    //User wasn't checked in yet, just check in and try again
                    await teleconsultationWaitingRoomsService.CheckIn(request.PersonId, request.InsertUser);
                    // Only one retry follows the check-in; any error on the second attempt,
                    // whatever its code, ends the request.
                    createRemoteResponse = await teleconsultationRemoteServices.CreateConsultationAsync(request.PersonId, waitingRoomCode);
                    if (createRemoteResponse.HasError)
                    {
                        // Unknown error
                        return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Get next patient operation error");
                    }
                }
                else if (createRemoteResponse.Errors.Any(x => x.Code == CreateRemoteConsultationErrorCode.no_user_in_room))
                {
                    // The remote room's figures are fetched and copied onto the local room; if no
                    // room comes back, nothing is written.
                    var room = await teleconsultationRemoteServices.GetRoomAsync(waitingRoomCode);
                    if (room != null)
                    {
                        // Each call passes one figure by parameter name: patient count, then
                        // person count, then expected date and time.
                        waitingRoom.UpdateStatistics(patientsCount: room.PatientsCount);
                        waitingRoom.UpdateStatistics(null, personsCount: room.PersonsCount);
                        waitingRoom.UpdateStatistics(null, expectedDatetime: room.ExpectedDateTime);

                        await unitOfWork.CommitAsync();
                    }

                    // The request still fails after the statistics commit, with the same generic
                    // message used for unknown codes.
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Get next patient operation error");
                }
                else
                {
                    // Unknown error
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Get next patient operation error");
                }
            }

            // From here the create call has succeeded, either on the first attempt or on the retry
            // after check-in.
            var consultation = createRemoteResponse.Model;
            var appUserIds = new List<int> { consultation.AppUserId };
            // The lookup uses the remote consultation's app user, not request.PersonId, and is
            // limited to active teleconsultations of type FOR_NOW.
            var teleconsultations = await teleconsultationRepository.GetActiveByAppUsersAndTypeAsync(appUserIds, TeleconsultationType.FOR_NOW);
            //If it is not the current one
            if (teleconsultations.Count != 1)
            {
                logger.LogWarning("GetNextPatient - Patient {patientId} teleconsultation is invalid. No active teleconsultations.", consultation.AppUserId);

                // Zero or several matches undo the remote side: the consultation just created is
                // cancelled with reason OPERATION_ERROR and the app user is removed from the
                // remote room; int.Parse throws if ConsultationCode is not numeric.
                await teleconsultationRemoteServices.CancelConsultationAsync(int.Parse(consultation.ConsultationCode), "OPERATION_ERROR");
                await teleconsultationRemoteServices.LeaveRoomAsync(waitingRoomCode, consultation.AppUserId);
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Patient teleconsultation is invalid.");
            }

            var teleconsultation = teleconsultations.First();
            // The remote consultation code is stored on the teleconsultation and committed before
            // the specialty is attached.
            teleconsultation.SetInConsultation(consultation.ConsultationCode);
            await unitOfWork.CommitAsync();

            // The specialty is built from the waiting room's specialty link and set after the
            // commit, on the object returned to the caller.
            var specialty = Specialty.Load(teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyId, teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyName);
            teleconsultation.SetSpecialty(specialty);
            return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Success(teleconsultation);
        }
    }
}
