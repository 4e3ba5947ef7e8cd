/*
 * Handles CheckInTeleconsultationCommand. It checks that the teleconsultation exists, that it
 * belongs to the calling app user when one is given, and that the payment exists and is usable. It
 * then sets the channel and payment and confirms the patient. For scheduled teleconsultations it
 * also fills in a missing claim on the linked clinical episode's billing. Each failed check
 * returns an error response carrying a code, and nothing is committed. On success the unit of work
 * is committed once. Only after that are waiting times recalculated and a state-updated
 * notification sent.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CheckInTeleconsultation
{
    public class CheckInTeleconsultationCommandHandler : IRequestHandler<CheckInTeleconsultationCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService;
        private readonly ITeleconsultationPaymentRepository teleconsultationPaymentRepository;
        private readonly IEventNotifierService eventNotifierService;
        private readonly IClinicalEpisodesRepository clinicalEpisodesRepository;
        private readonly IPatientsRepository patientsRepository;

        public CheckInTeleconsultationCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService,
            ITeleconsultationPaymentRepository teleconsultationPaymentRepository,
            IEventNotifierService eventNotifierService,
            IClinicalEpisodesRepository clinicalEpisodesRepository,
            IPatientsRepository patientsRepository
        )
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.teleconsultationPaymentRepository = teleconsultationPaymentRepository;
            this.eventNotifierService = eventNotifierService;
            this.clinicalEpisodesRepository = clinicalEpisodesRepository;
            this.patientsRepository = patientsRepository;
        }

        public async Task<ServiceResponse> Handle(CheckInTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            // If the teleconsultation is missing, the handler returns teleconsultation_not_found
            // with the requested id, and no further lookups run.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                return ServiceResponse.Error(
                    $"Teleconsultation {request.TeleconsultationId} not found",
                    new ServiceErrorDetail(
                        "teleconsultation_not_found",
                        request.TeleconsultationId.ToString())
                );
            }

            // Example: AuthenticatedAppUserId 7 against a teleconsultation whose AppUserId is 9 is
            // refused with unauthorized_app_user. A null AuthenticatedAppUserId passes whatever
            // AppUserId holds.
            if (request.AuthenticatedAppUserId != null &&
                teleconsultation.AppUserId != request.AuthenticatedAppUserId)
            {
                return ServiceResponse.Error(
                    "Unauthorized access",
                    new ServiceErrorDetail(
                        "unauthorized_app_user",
                        request.AuthenticatedAppUserId.ToString())
                );
            }

            // The payment is found by PaymentId alone. Whether it belongs to this teleconsultation
            // is checked through its claim in the condition below.
            var teleconsultationPayment = await teleconsultationPaymentRepository.GetByIdAsync(request.PaymentId);
            if (teleconsultationPayment == null)
            {
                return ServiceResponse.Error(
                    $"Teleconsultation payment {request.PaymentId} not found",
                    new ServiceErrorDetail(
                        "payment_not_found",
                        request.PaymentId.ToString())
                );
            }

            // A payment qualifies only if its state is neither CANCEL nor PAYMENT_ERROR, its claim
            // is not cancelled, and the claim is either unbound or bound to this teleconsultation.
            // Example: a claim with TeleconsultationId 12 can check in teleconsultation 12 but not
            // 15, and an unbound claim can check in either. Failing any part leads to the
            // invalid_teleconsultation_payment error.
            if (teleconsultationPayment.PaymentState != TeleconsultationPaymentState.CANCEL &&
                teleconsultationPayment.PaymentState != TeleconsultationPaymentState.PAYMENT_ERROR &&
                !teleconsultationPayment.TeleconsultationClaim.IsCancelled &&
                (teleconsultationPayment.TeleconsultationClaim.TeleconsultationId is null ||
                teleconsultation.Id == teleconsultationPayment.TeleconsultationClaim.TeleconsultationId))
            {
                // These three calls change only the in-memory teleconsultation. CommitAsync
                // further down saves them.
                teleconsultation.SetChannel(request.CommunicationChannel);
                teleconsultation.SetPayment(teleconsultationPayment);
                teleconsultation.ConfirmPatient();

                // Only scheduled teleconsultations go on to the clinical episode, which is looked
                // up by the appointment id of their clinical teleconsultation.
                if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
                {
                    var clinicalEpisode = await clinicalEpisodesRepository.GetByAppointmentIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                    // The claim is filled only when the episode has no claim number yet and does
                    // have a patient health plan id, so an existing claim number is left as it is.
                    if (string.IsNullOrEmpty(clinicalEpisode.ClinicalEpisodeBilling.ClaimNumber) &&
                        clinicalEpisode.ClinicalEpisodeBilling.PatientHealthPlanId != null)
                    {
                        // The billing's PatientHealthPlanId is matched against the patient's
                        // health plans. If no plan has that id, FirstOrDefault gives null and the
                        // claim is left untouched.
                        var healthPlan = (await patientsRepository.GetByIdAsync(clinicalEpisode.PatientId))
                            .HealthPlans
                            .FirstOrDefault(x =>
                                x.Id == clinicalEpisode.ClinicalEpisodeBilling.PatientHealthPlanId);

                        if (healthPlan != null)
                        {
                            // This records the plan's financial entity together with the claim
                            // identifier from the payment's claim.
                            clinicalEpisode.ClinicalEpisodeBilling.UpdateClaim(
                                healthPlan.FinancialEntityId,
                                teleconsultationPayment.TeleconsultationClaim.ClaimIdentifier
                            );
                            await clinicalEpisodesRepository.UpdateAsync(clinicalEpisode);
                        }
                    }
                }

                // One commit covers the teleconsultation changes and any clinical episode update
                // made above.
                await unitOfWork.CommitAsync();
                // This runs after the commit and before the notification. It is called without
                // await.
                teleconsultationWaitingTimesService.UpdateTeleconsultationWaitingTimes(teleconsultation.Id);
                await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

                return ServiceResponse.Success();
            }

            // This is reached when the payment fails any part of the condition above. The error
            // carries only a code, with no message or id.
            return ServiceResponse<SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                new ServiceErrorDetail("invalid_teleconsultation_payment")
            );
        }
    }
}
