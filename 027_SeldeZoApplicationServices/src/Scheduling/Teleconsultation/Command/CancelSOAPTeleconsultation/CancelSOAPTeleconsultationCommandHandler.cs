/*
 * Cancels a teleconsultation through the SOAP path. It loads the teleconsultation by id, confirms
 * the cancel reason exists, loads the paying patient, then hands all three and the inserting user
 * to ITeleconsultationStateService. Lookup failures return typed errors before the state service
 * is called, and service errors are mapped to the command's error codes. Any persistence is left
 * to the state service call, because this handler itself commits nothing.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Logging.Common;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelSOAPTeleconsultation
{
    public class CancelSOAPTeleconsultationCommandHandler : IRequestHandler<CancelSOAPTeleconsultationCommand, ServiceResponseWithVoidOrError<CancelSOAPTeleconsultationCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ILogger<CancelSOAPTeleconsultationCommandHandler> logger;
        private readonly IMotivesRepository motivesRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly ITeleconsultationStateService teleconsultationStateService;

        public CancelSOAPTeleconsultationCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            ILogger<CancelSOAPTeleconsultationCommandHandler> logger,
            IMotivesRepository motivesRepository,
            IPatientsRepository patientsRepository,
            ITeleconsultationStateService teleconsultationStateService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.logger = logger;
            this.motivesRepository = motivesRepository;
            this.patientsRepository = patientsRepository;
            this.teleconsultationStateService = teleconsultationStateService;
        }

        public async Task<ServiceResponseWithVoidOrError<CancelSOAPTeleconsultationCommandErrorCode>> Handle(CancelSOAPTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            // A missing teleconsultation returns invalid_teleconsultation with no value attached,
            // logged before any trace scope is opened.
            if (teleconsultation == null)
            {
                logger.LogWarning($"Couldn't cancel SOAP teleconsultation because teleconsultation {{TeleconsultationId}} doesn't exist", request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<CancelSOAPTeleconsultationCommandErrorCode>.Error(
                    new ServiceErrorDetail<CancelSOAPTeleconsultationCommandErrorCode>(CancelSOAPTeleconsultationCommandErrorCode.invalid_teleconsultation)
                    );
            }

            // The patient scope uses the teleconsultation's PaymentPatientId, the same id used
            // below to load the patient.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            using (logger.BeginTraceScope(M1TraceConstants.PatientId, teleconsultation.PaymentPatientId))
            {
                // The reason is looked up by code, not by numeric id: null goes in the id slot and
                // the reason number, as a string, goes in the code slot. For example,
                // CancelReasonId 7 is searched as "7" in the CANCEL_TELECONSULTATION category.
                var cancelReason = await motivesRepository.GetAsync(MotiveCategory.CANCEL_TELECONSULTATION, (int?)null, request.CancelReasonId.ToString());
                if (cancelReason == null)
                {
                    logger.LogWarning($"Couldn't cancel SOAP teleconsultation because cancel reason {{CancelReasonId}} doesn't exist", request.CancelReasonId);
                    return ServiceResponseWithVoidOrError<CancelSOAPTeleconsultationCommandErrorCode>.Error(
                        new ServiceErrorDetail<CancelSOAPTeleconsultationCommandErrorCode>(CancelSOAPTeleconsultationCommandErrorCode.invalid_cancel_reason)
                        );
                }

                // The patient is passed to the state service exactly as the repository returns it.
                var patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);
                var result = await teleconsultationStateService.CancelSOAPTeleconsultationAsync(teleconsultation, cancelReason, patient, request.InsertUser);
                // Errors come back as Common.Enums.CancelSOAPTeleconsultationErrorCode and are
                // converted to the command's own error code type.
                if (result.HasError)
                {
                    return ServiceResponseWithVoidOrError<CancelSOAPTeleconsultationCommandErrorCode>.Error(result.Errors.ToServiceErrorDetails<Common.Enums.CancelSOAPTeleconsultationErrorCode, CancelSOAPTeleconsultationCommandErrorCode>());
                }

                return ServiceResponseWithVoidOrError<CancelSOAPTeleconsultationCommandErrorCode>.Success();
            }
        }
    }
}
