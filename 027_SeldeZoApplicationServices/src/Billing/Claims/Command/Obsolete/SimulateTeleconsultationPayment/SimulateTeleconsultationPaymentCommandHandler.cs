/*
 * Simulates a teleconsultation payment for an app user in a waiting room. It repeats the caller
 * check and the lookups of the user's patient link, waiting room and patient. It then resolves the
 * teleconsultation procedure from the room's SpecialtyLink and creates a claim without a provider,
 * billed to the patient's main financial entity. The unit of work is committed twice: after the
 * claim is created, and again after a payment is built from that claim and sent.
 */
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading;
using API.Services.Responses;
using System;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.CrossCutting.Settings;

namespace SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.SimulateTeleconsultationPayment
{
    public class SimulateTeleconsultationPaymentCommandHandler : IRequestHandler<SimulateTeleconsultationPaymentCommand, ServiceResponse<TeleconsultationPayment>>
    {
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        private readonly API.UnitOfWork.IUnitOfWork unitOfWork;
        private readonly ISchedulingSpecialtyClinicalProcedureLinksRepository schedulingSpecialtyClinicalProcedureLinksRepository;

        public SimulateTeleconsultationPaymentCommandHandler(ITeleconsultationPaymentsService teleconsultationPaymentsService,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository, ITeleconsultationClaimsService teleconsultationClaimsService, IAppUserPatientsObsoleteRepository appUserPatientsRepository, IPatientsRepository patientsRepository, IClinicalProceduresRepository clinicalProceduresRepository, API.UnitOfWork.IUnitOfWork unitOfWork, ISchedulingSpecialtyClinicalProcedureLinksRepository schedulingSpecialtyClinicalProcedureLinksRepository)
        {
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.patientsRepository = patientsRepository;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
            this.unitOfWork = unitOfWork;
            this.schedulingSpecialtyClinicalProcedureLinksRepository = schedulingSpecialtyClinicalProcedureLinksRepository;
        }

        public async Task<ServiceResponse<TeleconsultationPayment>> Handle(SimulateTeleconsultationPaymentCommand request, CancellationToken cancellationToken)
        {
            // A null AuthenticatedAppUserId skips the check; a value different from AppUserId ends
            // the request with an unauthorized error before any lookup.
            if (request.AuthenticatedAppUserId.HasValue && request.AuthenticatedAppUserId != request.AppUserId)
            {
                return ServiceResponse<TeleconsultationPayment>.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_access"));
            }

            var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);
            if (appUserPatient == null)
            {
                // Unlike the claim simulation, this error detail carries only the code, without
                // the requested id.
                return ServiceResponse<TeleconsultationPayment>.Error($"App user {request.AppUserId} not found.", new ServiceErrorDetail("app_user_not_found"));
            }

            var teleconsultationWaitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(request.WaitingRoomId);
            if (teleconsultationWaitingRoom == null)
            {
                return ServiceResponse<TeleconsultationPayment>.Error($"Waiting room {request.WaitingRoomId} not found.", new ServiceErrorDetail("invalid_waitingroom"));
            }

            var patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);

            // Reads the room's single SpecialtyLink property, not the first of a collection of
            // links.
            var schedulingSpecialtyClinicalProcedureLink = await schedulingSpecialtyClinicalProcedureLinksRepository.GetBySpecialtyIdAsync(teleconsultationWaitingRoom.SpecialtyLink.SpecialtyId);

            // Requires a procedure link for that specialty with a teleconsultation procedure id;
            // .Value on a null id throws InvalidOperationException.
            var teleconsultationCostingCode = await clinicalProceduresRepository.GetByIdAsync(schedulingSpecialtyClinicalProcedureLink.TeleconsultationClinicalProcedureId.Value);

            // The payer is the first of the patient's health plans flagged IsMainFinancialEntity;
            // First throws if none is flagged. The call is not awaited, so the claim is available
            // immediately.
            var teleconsultationClaim = teleconsultationClaimsService.CreateClaimWithOutProvider(appUserPatient.AppUser, teleconsultationCostingCode, teleconsultationWaitingRoom, null, patient.OrganizationId, patient.HealthPlans.First(x => x.IsMainFinancialEntity).FinancialEntityId, patient.Id);

            // The claim is persisted here, before the payment service receives it.
            await unitOfWork.CommitAsync();

            // The payment is created from the committed claim and then handed to
            // SendPaymentWithOutProvider, whose call is not awaited.
            var payment = await teleconsultationPaymentsService.CreatePaymentWithOutProvider(teleconsultationClaim);
            teleconsultationPaymentsService.SendPaymentWithOutProvider(payment);

            // The second commit persists whatever the payment creation and sending changed, and
            // the created payment is returned.
            await unitOfWork.CommitAsync();

            return ServiceResponse<TeleconsultationPayment>.Success(payment);
        }
    }
}
