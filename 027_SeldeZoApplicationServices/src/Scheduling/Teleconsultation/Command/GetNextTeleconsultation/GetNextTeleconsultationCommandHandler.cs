/*
 * Assigns the next patient from a waiting room to a person. After checking that both the room and
 * the person exist, it asks the remote service to create a consultation; if the remote side says
 * the person is not checked in, it checks them in and retries once. The remote consultation names
 * an app user, and that user's active FOR_NOW teleconsultations in the room must reduce to one:
 * extra ones are cancelled with a fresh claim and payment, while none at all cancels the remote
 * consultation and leaves the room. The kept teleconsultation is marked in consultation,
 * committed, given its specialty and returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Logging.Common;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.GetNextTeleconsultation
{
    /// <summary>
    /// MediatR handler for GetNextTeleconsultationCommand; its success model is the local
    /// teleconsultation that is now in consultation.
    /// </summary>
    public class GetNextTeleconsultationCommandHandler : IRequestHandler<GetNextTeleconsultationCommand, ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetNextTeleconsultationCommandErrorCode>>
    {
        private readonly ILogger<GetNextTeleconsultationCommandHandler> logger;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteServices;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationsRepository teleconsultationRepository;
        private readonly ITeleconsultationWaitingRoomsService teleconsultationWaitingRoomsService;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IPersonsRepository personsRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;

        public GetNextTeleconsultationCommandHandler(
                ILogger<GetNextTeleconsultationCommandHandler> logger,
                IUnitOfWork unitOfWork,
                ITeleconsultationRemoteService teleconsultationRemoteServices,
                ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
                ITeleconsultationsRepository teleconsultationRepository,
                ITeleconsultationWaitingRoomsService teleconsultationWaitingRoomsService,
                IAppUsersRepository appUsersRepository,
                IPersonsRepository personsRepository,
                ITeleconsultationClaimsService teleconsultationClaimsService,
                ITeleconsultationEventsService teleconsultationEventsService,
                ITeleconsultationPaymentsService teleconsultationPaymentsService
        )
        {
            this.logger = logger;
            this.unitOfWork = unitOfWork;
            this.teleconsultationRemoteServices = teleconsultationRemoteServices;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationRepository = teleconsultationRepository;
            this.teleconsultationWaitingRoomsService = teleconsultationWaitingRoomsService;
            this.appUsersRepository = appUsersRepository;
            this.personsRepository = personsRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
        }

        /// <summary>
        /// Returns invalid_waiting_room and/or invalid_person for unknown ids and
        /// error_getting_next_teleconsultation for remote failures. It returns
        /// invalid_next_teleconsultation when the app user has no active teleconsultation, and
        /// otherwise the teleconsultation itself.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetNextTeleconsultationCommandErrorCode>> Handle(GetNextTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            // Both lookups run before any return, so when the room and the person are both unknown
            // the caller gets both error codes in one response.
            List<ServiceErrorDetail<GetNextTeleconsultationCommandErrorCode>> errors = new List<ServiceErrorDetail<GetNextTeleconsultationCommandErrorCode>>();
            
            TeleconsultationWaitingRoom waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(request.WaitingRoomId);
            if (waitingRoom == null)
            {
                logger.LogWarning("Couldn't get next teleconsultation because waiting room {WaitingRoomId} doesn't exist", request.WaitingRoomId);
                errors.Add(new ServiceErrorDetail<GetNextTeleconsultationCommandErrorCode>(GetNextTeleconsultationCommandErrorCode.invalid_waiting_room));
            }
            
            Person person = await personsRepository.GetByIdAsync(request.PersonId);
            if (person == null)
            {
                logger.LogWarning("Couldn't get next teleconsultation because person {PersonId} doesn't exist", request.PersonId);
                errors.Add(new ServiceErrorDetail<GetNextTeleconsultationCommandErrorCode>(GetNextTeleconsultationCommandErrorCode.invalid_person));
            }

            // Returning here guarantees that waitingRoom and person are non-null for the rest of
            // the method.
            if (errors.Any())
            {
                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetNextTeleconsultationCommandErrorCode>.Error(errors.ToArray());
            }
            
            // int.Parse throws if the room's Code is null or not a whole number; the exception is
            // not mapped to an error code.
            int waitingRoomCode = int.Parse(waitingRoom.Code);
            ServiceResponseWithSuccessOrError<TeleconsultationRemote, CreateRemoteConsultationErrorCode> remoteConsultationResponse = await teleconsultationRemoteServices.CreateConsultationAsync(request.PersonId, waitingRoomCode);
            if (remoteConsultationResponse.HasError)
            {
                // This is checked before no_user_in_room, so a response carrying both codes takes
                // the check-in path. Only one retry is made: any error on the second attempt,
                // whatever its code, ends with the generic error.
                if (remoteConsultationResponse.Errors.Any(x => x.Code == CreateRemoteConsultationErrorCode.user_with_out_check_in))
                {
                    await teleconsultationWaitingRoomsService.CheckInAsync(person, request.InsertUser);
                    
                    remoteConsultationResponse = await teleconsultationRemoteServices.CreateConsultationAsync(request.PersonId, waitingRoomCode);
                    if (remoteConsultationResponse.HasError)
                    {
                        return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetNextTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<GetNextTeleconsultationCommandErrorCode>(GetNextTeleconsultationCommandErrorCode.error_getting_next_teleconsultation));
                    }
                }
                else if (remoteConsultationResponse.Errors.Any(x => x.Code == CreateRemoteConsultationErrorCode.no_user_in_room))
                {
                    // With no patient waiting, the remote room's patient count, person count and
                    // expected time are copied onto the local room, one value per UpdateStatistics
                    // call, and committed. If GetRoomAsync returns null, nothing is saved. Either
                    // way the caller gets the generic error.
                    Domain.Shared.Legacy.Models.NationalWaitingRoom legacyNationalWaitingRoom = await teleconsultationRemoteServices.GetRoomAsync(waitingRoomCode);
                    if (legacyNationalWaitingRoom != null)
                    {
                        waitingRoom.UpdateStatistics(patientsCount: legacyNationalWaitingRoom.PatientsCount);
                        waitingRoom.UpdateStatistics(null, personsCount: legacyNationalWaitingRoom.PersonsCount);
                        waitingRoom.UpdateStatistics(null, expectedDatetime: legacyNationalWaitingRoom.ExpectedDateTime);
                        await unitOfWork.CommitAsync();   
                    }
                    
                    return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetNextTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<GetNextTeleconsultationCommandErrorCode>(GetNextTeleconsultationCommandErrorCode.error_getting_next_teleconsultation));
                }
            }
            
            // Any remote error code other than the two above is reported as a generic error, so
            // Model is set past this point.
            if (remoteConsultationResponse.HasError)
            {
                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetNextTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<GetNextTeleconsultationCommandErrorCode>(GetNextTeleconsultationCommandErrorCode.error_getting_next_teleconsultation));
            }
            TeleconsultationRemote consultation = remoteConsultationResponse.Model;
            
            // The app user comes from the remote consultation, not from the command; if no AppUser
            // matches, appUser.Id on the next line throws.
            Domain.Apps.Models.AppUser appUser = await appUsersRepository.GetByIdAsync(consultation.AppUserId);
            // Only active FOR_NOW teleconsultations of this app user in this same waiting room
            // count.
            List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation> patientTeleconsultations = await teleconsultationRepository.GetActiveByAppUserAndTypeAsync(appUser.Id, TeleconsultationType.FOR_NOW, waitingRoom.Id);
            // Exactly one match is the normal case and goes straight to marking it. With more than
            // one match, all but the first are cancelled, and with none the method aborts.
            if (patientTeleconsultations.Count != 1)
            {
                if(patientTeleconsultations.Count > 1){

                    // The loop starts at 1 so the first item is kept: with three matches, items 1
                    // and 2 are cancelled and item 0 goes on to the consultation. Which item comes
                    // first depends on the repository's ordering.
                    for(int i = 1;i<patientTeleconsultations.Count;i++)
                    {
                        var invalidTeleConsultation = patientTeleconsultations[i];
                        
                        // Each extra teleconsultation is cancelled and gets a new claim without a
                        // provider, which copies the organization, financial entity and patient
                        // ids from its current payment's claim. It then gets a new payment built
                        // from that claim and a leave event with null extra arguments. The chain
                        // through TeleconsultationPayment.TeleconsultationClaim has no null
                        // checks.
                        invalidTeleConsultation.Cancel();
                        var TeleconsultationClaim = teleconsultationClaimsService.CreateClaimWithOutProvider(appUser, null, invalidTeleConsultation.TeleconsultationWaitingRoom, invalidTeleConsultation, invalidTeleConsultation.TeleconsultationPayment.TeleconsultationClaim.OrganizationId, invalidTeleConsultation.TeleconsultationPayment.TeleconsultationClaim.FinancialEntityId, invalidTeleConsultation.TeleconsultationPayment.TeleconsultationClaim.PatientId);
                        var TeleconsultationPayment = await teleconsultationPaymentsService.CreatePaymentWithOutProvider(TeleconsultationClaim);
                        
                        invalidTeleConsultation.SetPayment(TeleconsultationPayment);

                        // No commit happens inside the loop; the CommitAsync after
                        // SetInConsultation is the next one to run.
                        teleconsultationEventsService.RegisterLeaveTeleconsultationTransaction(invalidTeleConsultation, null, null);
                        
                    }

                }else
                {
                    // With no local teleconsultation, the remote consultation created above is
                    // cancelled with the reason OPERATION_ERROR and the app user is taken out of
                    // the remote room. int.Parse here throws if ConsultationCode is not a whole
                    // number.
                    await teleconsultationRemoteServices.CancelConsultationAsync(int.Parse(consultation.ConsultationCode), "OPERATION_ERROR");
                    await teleconsultationRemoteServices.LeaveRoomAsync(waitingRoomCode, consultation.AppUserId);
                    
                    logger.LogWarning("Couldn't get next teleconsultation because app user {AppUserId} doesn't have any active teleconsultations", appUser.Id);
                    return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetNextTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<GetNextTeleconsultationCommandErrorCode>(GetNextTeleconsultationCommandErrorCode.invalid_next_teleconsultation));
                }
            }
            
            // At least one item is present here, since the zero case returned above; index 0 is
            // the one the loop did not cancel.
            var teleconsultation = patientTeleconsultations[0];
            // Logs inside this block are tagged with the teleconsultation id.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id)){
                // The remote consultation code is stored on the local record, and the same
                // CommitAsync follows any cancellations made in the loop.
                teleconsultation.SetInConsultation(consultation.ConsultationCode);
                
                await unitOfWork.CommitAsync();

                // The specialty is built from the waiting room's specialty link and set after
                // CommitAsync, onto the entity that is returned; a null SpecialtyLink would throw
                // here.
                var specialty = Specialty.Load(teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyId, teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyName);
                teleconsultation.SetSpecialty(specialty);
                
                logger.LogInformation("Got next teleconsultation {Teleconsultation}", teleconsultation.Id);
                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetNextTeleconsultationCommandErrorCode>.Success(teleconsultation);
            }
        }
    }
}
