/*
 * Processes a payment callback for a teleconsultation payment. It parses the payment id, loads the
 * payment, and records the callback according to the payment's current state. It marks an error
 * when the status is not OK and may issue an invoice through the legacy service. Changes are
 * committed once; afterwards a failed payment's claim is cancelled and the payment-state
 * notification is sent. A bad id, an unknown payment or a state that refuses callbacks returns an
 * error before any commit.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ReceivePaymentCallback.Models;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using Microsoft.Extensions.Options;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ReceivePaymentCallback
{
    public class ReceivePaymentCallbackCommandHandler : QueryBase, IRequestHandler<ReceivePaymentCallbackCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationPaymentRepository teleconsultationPaymentRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly IPaymentEventNotificationService paymentEventNotificationService;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly ILegacyService legacyService;

        public ReceivePaymentCallbackCommandHandler(IOptions<ConnectionStrings> connectionStrings, IUnitOfWork unitOfWork, ITeleconsultationPaymentRepository teleconsultationPaymentRepository, ITeleconsultationsRepository teleconsultationsRepository, ITeleconsultationEventsObsoleteService teleconsultationEventsService, ITeleconsultationClaimsService teleconsultationClaimsService, IPaymentEventNotificationService paymentEventNotificationService, ITeleconsultationPaymentsService teleconsultationPaymentsService, ILegacyService legacyService) : base(connectionStrings)
        {
            this.unitOfWork = unitOfWork;
            this.teleconsultationPaymentRepository = teleconsultationPaymentRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.paymentEventNotificationService = paymentEventNotificationService;
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
            this.legacyService = legacyService;
        }

        public async Task<ServiceResponse> Handle(ReceivePaymentCallbackCommand request, CancellationToken cancellationToken)
        {
            // PaymentId arrives as a string. A non-numeric value such as "abc" is rejected before
            // any repository lookup.
            if (!int.TryParse(request.PaymentId, out var paymentId))
            {
                return ServiceResponse.Error($"Invalid payment identifier {request.PaymentId} not found.", new ServiceErrorDetail("invalid_payment_identifier"));
            }

            var payment = await teleconsultationPaymentRepository.GetByIdAsync(paymentId);

            if (payment == null)
            {
                return ServiceResponse.Error($"Payment {request.PaymentId} not found.", new ServiceErrorDetail("invalid_payment"));
            }

            // May be null when no teleconsultation is linked to the payment. Later steps guard
            // against that case or pass a null id.
            var teleconsultation = await teleconsultationsRepository.GetByPaymentIdAsync(payment.Id);

            // Dispatches on the payment state. WAITING_PREAUTHORIZATION stores an authorization
            // callback, with the brand cast to short. WAITING_DEBIT_CONFIRMATION and PREAUTHORIZED
            // store a confirmation callback. Any other state returns an error before anything is
            // changed or committed.
            switch (payment.PaymentState)
            {
                case TeleconsultationPaymentState.WAITING_PREAUTHORIZATION:
                    payment.SetAuthorizationCallBack(request.JsonRequest, (short)request.PaymentBrand, request.IdTxSibs, request.MerchantTransactionId);
                    break;

                case TeleconsultationPaymentState.WAITING_DEBIT_CONFIRMATION:
                case TeleconsultationPaymentState.PREAUTHORIZED:
                    payment.SetConfirmationCallback(request.JsonRequest, request.IdTxSibs, request.MerchantTransactionId);

                    // The confirmation event needs a teleconsultation id, so it is raised only
                    // when one is linked.
                    if (teleconsultation != null)
                    {
                        await teleconsultationEventsService.PaymentConfirmationAsync(teleconsultation.Id);
                    }

                    break;

                default:
                    return ServiceResponse.Error($"Payment {request.PaymentId} state does not allow callbacks.", new ServiceErrorDetail("invalid_state"));
            }

            // Checked after the callback is recorded, so the callback data is stored even when the
            // status reports a failure.
            if (request.Status != PaymentStatus.OK)
            {
                payment.SetPaymentError();
            }

            // Called with the teleconsultation id, or null when none is linked, plus a null second
            // argument. An invoice is issued whenever episode data comes back, independent of the
            // callback status.
            var teleconsultationEpisode = teleconsultationPaymentsService.GetTeleconsultationEpisodeData(teleconsultation?.Id, null);
            if (teleconsultationEpisode != null)
            {
                await legacyService.IssueInvoiceAsync(teleconsultationEpisode.PkEpisode, teleconsultationEpisode.PkOrganization, request.InsertUser);
            }

            // The single commit covers the callback and error changes made to the payment above.
            // It runs before the claim cancellation and the notification.
            await unitOfWork.CommitAsync();

            // Claim cancellation happens only for a non-OK status and after the commit. Any
            // exception is caught and ignored, so a failure here still lets the notification run
            // and Success be returned.
            try
            {
                if (request.Status != PaymentStatus.OK)
                {
                    await teleconsultationClaimsService.CancelClaim(payment.TeleconsultationClaim, request.InsertUser);
                }
            }
            catch (Exception)
            {
            }

            // Runs for every callback that reaches this point, OK or not, using the id of the
            // payment that was just committed.
            await paymentEventNotificationService.SetPaymentStateAsync(payment.Id);

            return ServiceResponse.Success();
        }
    }
}
