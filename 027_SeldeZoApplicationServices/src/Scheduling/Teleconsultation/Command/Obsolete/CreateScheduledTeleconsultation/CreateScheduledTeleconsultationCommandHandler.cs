/*
 * Books a scheduled teleconsultation for an app user as a MediatR request handler. It first checks
 * the caller and resolves the schedule owner, organization, patient and waiting room, then
 * validates the request against the room's requirements and format. Along the way it builds an
 * observations text from the request notes, the chosen creation motives and, when the room
 * requires them, destination countries. It either reuses an existing payment or simulates a claim
 * and creates a new payment, then books the matching appointment through the legacy service. On a
 * booking failure it cancels the payment and claim; otherwise it saves the teleconsultation and
 * only then schedules communications and sends a state event.
 */
using MediatR;
using API.Services.Responses;
using System;
using System.Collections.Generic;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using API.UnitOfWork;
using SeldeZo.Domain.Patients.Repositories;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Shared.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.CrossCutting.Settings;
using System.Text;
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CreateScheduledTeleconsultation
{
    public class CreateScheduledTeleconsultationCommandHandler : IRequestHandler<CreateScheduledTeleconsultationCommand, ServiceResponse<SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>
    {
        /// <summary>
        /// Injected collaborators. They are assigned only in the constructor and are read-only
        /// afterwards.
        /// </summary>
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IPersonsRepository personsRepository;
        private readonly ILegacyService legacyServices;
        private readonly IUnitOfWork unitOfWork;
        private readonly IMotivesRepository motivesRepository;
        private readonly ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly ICountriesRepository countriesRepository;
        private readonly ITeleconsultationPaymentRepository teleconsultationPaymentRepository;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        private readonly IRootTeleconsultationSettings rootTeleconsultationSettings;
        private readonly IIdentifiersService identifiersService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly ISchedulingSpecialtyClinicalProcedureLinksRepository schedulingSpecialtyClinicalProcedureLinksRepository;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;

        public CreateScheduledTeleconsultationCommandHandler(
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            ILegacyService legacyServices,
            IUnitOfWork unitOfWork,
            IPersonsRepository personsRepository,
            IMotivesRepository motivesRepository,
            ICommunicationsService communicationsService,
            IPatientsRepository patientsRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            ITeleconsultationPaymentsService teleconsultationPaymentsService,
            ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository,
            ICountriesRepository countriesRepository,
            ITeleconsultationPaymentRepository teleconsultationPaymentRepository,
            IClinicalProceduresRepository clinicalProceduresRepository,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            IIdentifiersService identifiersService,
            IEventNotifierService eventNotifierService,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ISchedulingSpecialtyClinicalProcedureLinksRepository schedulingSpecialtyClinicalProcedureLinksRepository,
            IAppUserPatientsRepository appUserPatientsRepository
        )
        {
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.legacyServices = legacyServices;
            this.unitOfWork = unitOfWork;
            this.personsRepository = personsRepository;
            this.motivesRepository = motivesRepository;
            this.teleconsultationPatientTriageRepository = teleconsultationPatientTriageRepository;
            this.communicationsService = communicationsService;
            this.patientsRepository = patientsRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
            this.teleconsultationPatientTriageRepository = teleconsultationPatientTriageRepository;
            this.countriesRepository = countriesRepository;
            this.teleconsultationPaymentRepository = teleconsultationPaymentRepository;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
            this.rootTeleconsultationSettings = rootTeleconsultationSettings;
            this.identifiersService = identifiersService;
            this.eventNotifierService = eventNotifierService;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.schedulingSpecialtyClinicalProcedureLinksRepository = schedulingSpecialtyClinicalProcedureLinksRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
        }

        /// <summary>
        /// Most validation failures return early with ServiceResponse.Error, carrying an error code
        /// and, where one is known, the offending value as detail. Nothing is committed before the
        /// appointment-booking step.
        /// </summary>
        public async Task<ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>> Handle(CreateScheduledTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            // A null AuthenticatedAppUserId skips this check. When it is set, it must equal
            // AppUserId. For example, authenticated 7 and requested 9 fails with
            // unauthorized_access and the detail "9".
            if (request.AuthenticatedAppUserId != null && request.AuthenticatedAppUserId != request.AppUserId)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.unauthorized_access, request.AppUserId.ToString()) });
            }

            // Resolves one schedule-owner Guid from the vacancy start time and owner list. That
            // single owner drives the organization lookup here and later the schedule definition
            // and the appointment booking.
            Guid pkScheduleOwner = await personsRepository.GetRankByIds(request.Vacancy.StartDateTime, request.Vacancy.ScheduleOwners);
            int organizationId = await identifiersService.GetOrganizationIdByScheduleOwnerAsync(pkScheduleOwner);

            // The app-user-to-patient link is looked up per organization, so the organization must
            // be resolved first.
            var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId, organizationId);
            
            if (appUserPatient == null)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_app_user, request.AppUserId.ToString()) });
            }

            // This patient is used later for the underage check, for health-plan matching, for the
            // claim simulation and as the appointment's patient.
            Domain.Patients.Models.Patient patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);

            TeleconsultationWaitingRoom teleconsultationWaitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(request.WaitingRoomId);
            if (teleconsultationWaitingRoom == null)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_waiting_room, request.WaitingRoomId.ToString()) });
            }

            // The free-text observations come first, followed by an empty line, before the motive
            // section is appended.
            var observationsBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(request.Observations))
            {
                observationsBuilder.Append(request.Observations + Environment.NewLine);
                observationsBuilder.Append(Environment.NewLine);
            }

            List<Motive> teleconsultationCreationMotives = new List<Motive>();
            // Each id must resolve to a CREATE_APPOINTMENT motive, and the first unknown id aborts
            // with that id as detail. An empty id list passes this loop and is rejected further
            // down.
            foreach (int creationMotiveId in request.CreationMotivesIds)
            {
                Motive motive = await motivesRepository.GetByCategoryTypeAsync(MotiveCategoryType.CREATE_APPOINTMENT, creationMotiveId);
                if (motive == null)
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_creation_motive, creationMotiveId.ToString()) });
                }

                teleconsultationCreationMotives.Add(motive);
            }

            // Appends a heading line and then one motive name per line. For example, observations
            // "pain" with motives A and B give "pain", an empty line, the heading, "A" and "B",
            // each ending in a newline.
            observationsBuilder.Append("Motivos da consulta:" + Environment.NewLine);
            foreach (Motive motive in teleconsultationCreationMotives)
            {
                observationsBuilder.Append(motive.Name + Environment.NewLine);
            }


            List<Country> countries = new List<Country>();
            // Countries are read only when the room requires them; otherwise the list stays empty
            // and request.Countries is ignored. A null or empty list fails with invalid_country
            // and no detail. An unknown code fails with that code as detail.
            if (teleconsultationWaitingRoom.Requirements.Contains(Requirement.COUNTRIES))
            {
                if (request.Countries == null || !request.Countries.Any())
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_country) });
                }

                // Each resolved country adds its description under a second heading, separated
                // from the motive lines by an empty line.
                observationsBuilder.Append(Environment.NewLine);
                observationsBuilder.Append("Países de destino:" + Environment.NewLine);
                foreach (string country in request.Countries)
                {
                    Country destinyCountry = await countriesRepository.GetByCodeAsync(country);
                    if (destinyCountry == null)
                    {
                        return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_country, country) });
                    }

                    countries.Add(destinyCountry);
                    observationsBuilder.Append(destinyCountry.Description + Environment.NewLine);
                }
            }

            // A professional-choice room requires exactly one schedule owner, and that owner must
            // exist as a person. Both failures reuse the invalid_waiting_room code.
            if (teleconsultationWaitingRoom.Requirements.Contains(Requirement.PROFESSIONAL_CHOICE))
            {
                if (request.Vacancy.ScheduleOwners.Count != 1)
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_waiting_room) });
                }

                Domain.Scheduling.Models.Person professional = await personsRepository.GetByPkAsync(request.Vacancy.ScheduleOwners.First());
                if (professional == null)
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_waiting_room) });
                }
            }

            // Rejects patients born more than 18 years before now. For example, a patient born 20
            // years ago fails with invalid_app_user and one born 10 years ago passes. Because the
            // comparison is strict, a birth date exactly 18 years back passes.
            if (teleconsultationWaitingRoom.Requirements.Contains(Requirement.PATIENT_UNDERAGE))
            {
                if (patient.DateOfBirth < DateTime.Now.AddYears(-18))
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_app_user) });
                }
            }

            // Immediate-format rooms are refused here, because this handler creates only SCHEDULED
            // teleconsultations.
            if (teleconsultationWaitingRoom.TeleconsultationFormat == TeleconsultationFormat.FOR_NOW)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_teleconsultation_type, teleconsultationWaitingRoom.Id.ToString()) });
            }

            // The triage is optional and is passed to Create as null when no recent one is found.
            TeleconsultationPatientTriage teleconsultationPatientTriage = null;
            IEnumerable<TeleconsultationPatientTriage> triages = await this.teleconsultationPatientTriageRepository.GetByAppUserIdAsync(request.AppUserId);
            // Picks the first triage whose date is within the expiry window. With ExpiryHours
            // = 24, only triages dated within the last 24 hours match. Null or empty results leave
            // the triage null.
            if (triages != null && triages.Count() > 0)
            {
                teleconsultationPatientTriage = triages.FirstOrDefault(x => x.Date >= DateTime.Now.AddHours(-rootTeleconsultationSettings.TriageSettings.ExpiryHours));
            }
           
            // An empty motive list is rejected here, after the triage lookup, because the motive
            // loop above accepts it.
            if (request.CreationMotivesIds.Count == 0)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_creation_motive)});
            }

            // The health plan is the first one whose BeneficiaryNumber equals the app user's
            // Identifier. Its FinancialEntityId feeds the claim, and its Id feeds the appointment.
            PatientHealthPlan patientHealthPlan = patient.HealthPlans.FirstOrDefault(x => x.BeneficiaryNumber == appUserPatient.AppUser.Identifier);

            if(patientHealthPlan == null)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.patient_health_plan)});
            }
           

            // When no payment matches PaymentId, a new one is built from a simulated claim. An
            // existing payment is refused if it is already PAID or if its claim is cancelled.
            TeleconsultationPayment teleconsultationPayment = await teleconsultationPaymentRepository.GetByIdAsync(request.PaymentId);
            if (teleconsultationPayment == null)
            {
                // The procedure is resolved in steps: the room's specialty link, then that
                // specialty's procedure link, then the procedure. Without a specialty link it
                // stays null and is still passed as the list's only element.
                ClinicalProcedure teleconsultationClinicalProcedure = null;
                if(teleconsultationWaitingRoom?.SpecialtyLink != null)
                {
                    SchedulingSpecialtyClinicalProcedureLink schedulingSpecialtyClinicalProcedureLinks = await schedulingSpecialtyClinicalProcedureLinksRepository.GetBySpecialtyIdAsync(teleconsultationWaitingRoom.SpecialtyLink.SpecialtyId);
                    teleconsultationClinicalProcedure = await clinicalProceduresRepository.GetByIdAsync(schedulingSpecialtyClinicalProcedureLinks.TeleconsultationClinicalProcedureId.Value);
                }

                // Simulates the claim for the app user, organization, patient, financial entity,
                // procedure and room. A null result aborts with a message and
                // invalid_teleconsultation_claim.
                TeleconsultationClaim claim = await teleconsultationClaimsService.SimulateClaim(appUserPatient.AppUser, organizationId, patient.Id, patientHealthPlan.FinancialEntityId, new List<ClinicalProcedure>() { teleconsultationClinicalProcedure }, teleconsultationWaitingRoom, request.InsertUser);

                if (claim == null)
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Teleconsultation claim error", new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_teleconsultation_claim) });
                }
                
                // The claim attached to this new payment is read back just below, so it can be
                // cancelled if booking fails.
                teleconsultationPayment = await teleconsultationPaymentsService.CreatePaymentWithOutProvider(claim);
            }
            else
            {
                if (teleconsultationPayment.PaymentState == TeleconsultationPaymentState.PAID
                    || teleconsultationPayment.PaymentState == TeleconsultationPaymentState.PAID
                    || teleconsultationPayment.TeleconsultationClaim.IsCancelled)
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_teleconsultation_payment) });
                }
            }

            // The claim is kept so it can be cancelled if appointment creation fails.
            TeleconsultationClaim teleconsultationClaim = teleconsultationPayment.TeleconsultationClaim;

            // The first device with a non-empty PushKit identifier is passed both to Create and to
            // ResetPatientFlow. If no device has one, null is passed.
            IEnumerable<AppUserDeviceLink> appUserDevices = await appUserDeviceLinkRepository.GetByAppUserAsync(request.AppUserId);
            
            // Builds the SCHEDULED teleconsultation from the app user, room, optional triage,
            // observations text, payment, motives and countries. The fifth argument is left at its
            // default.
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = Domain.Scheduling.Teleconsultation.Models.Teleconsultation.Create(appUserPatient.AppUserId, teleconsultationWaitingRoom.Id, teleconsultationPatientTriage, observationsBuilder.ToString(), default, teleconsultationPayment, TeleconsultationType.SCHEDULED, teleconsultationCreationMotives, countries, appUserDevices.FirstOrDefault(x => !string.IsNullOrEmpty(x.Device?.PushKitNotificationSystemIdentifier))?.Device);
            // The specialty is set only when the room has a specialty link, as checked above.
            if (teleconsultationWaitingRoom.SpecialtyLink != null)
            {
                Specialty specialty = Specialty.Load(teleconsultationWaitingRoom.SpecialtyLink.SpecialtyId, teleconsultationWaitingRoom.SpecialtyLink.SpecialtyName);
                teleconsultation.SetSpecialty(specialty);
            }

            // The schedule definition comes from the same owner and start time used for booking. A
            // null result aborts with schedule_definitions.
            Domain.Shared.Legacy.Models.ScheduleDefinition scheduleDefinition = await legacyServices.GetScheduleDefinitionOnDateTimeAsync(pkScheduleOwner, request.Vacancy.StartDateTime, request.InsertUser);
            if (scheduleDefinition == null)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.schedule_definitions) });
            }

            // A missing slot type or location becomes Guid.Empty. The organic unit and specialty
            // stay nullable and are passed through as they are.
            Guid requestedClinicFK = scheduleDefinition.PkSlotType ?? Guid.Empty;
            Guid pkLocal = scheduleDefinition.PkLocal ?? Guid.Empty;
            Guid? organicUnitPk = scheduleDefinition.PkOrganicUnit;
            int? legacySpecialtyId = scheduleDefinition.SpecialtyId; 

            // The duration is end minus start in whole minutes, truncated by the int cast. For
            // example, 09:00 to 09:30 gives 30, and 09:00 to 09:20:45 gives 20.
            SchedulingResult schedulingResult = await legacyServices.CreateAppointmentAsync(
                request.InsertUser,
                request.Vacancy.StartDateTime,
                (int)(request.Vacancy.EndDateTime - request.Vacancy.StartDateTime).TotalMinutes,
                pkScheduleOwner,
                patient.Id,
                patientHealthPlan.Id,
                new List<int>(),
                ContactType.PHONE,
                null,
                requestedClinicFK,
                pkLocal,
                organicUnitPk,
                legacySpecialtyId,
                null,
                true,
                ScheduleAppointmentType.Clinic,
                AppointmentSchedulingSource.FaceToFace,
                null);

            // If the appointment was not created or overlaps another, the payment and claim are
            // cancelled and committed so the cancellation persists. The teleconsultation is never
            // added in this case.
            if (schedulingResult == null || schedulingResult.SimultaneousAppointment)
            {
                teleconsultationPayment.Cancel();
                await teleconsultationClaimsService.CancelClaim(teleconsultationClaim, request.InsertUser);
                await unitOfWork.CommitAsync();
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(new[] { new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.appointment_creation) });
            }

            // Links the teleconsultation to the new appointment id and the vacancy start time.
            teleconsultation.AssociateToAppointment(schedulingResult.AppointmentId.Value, request.Vacancy.StartDateTime);

            teleconsultation.ResetPatientFlow(appUserDevices.FirstOrDefault(x => !string.IsNullOrEmpty(x.Device?.PushKitNotificationSystemIdentifier))?.Device);

            // Adding and committing happen before communications and notification, so both run
            // only after the teleconsultation is saved. The event uses the teleconsultation's Id.
            teleconsultationsRepository.Add(teleconsultation);
                    
            await unitOfWork.CommitAsync();

            await communicationsService.ScheduleAsync(patient, teleconsultation, request.InsertUser);

            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

            return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Success(teleconsultation);
        }
    }
}
