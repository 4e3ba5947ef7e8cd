/*
 * Exposes patient medication endpoints that turn HTTP requests into MediatR queries and commands,
 * then shape the handler's result into a typed success or error response. Each action follows the
 * same sequence: fetch the optional app user id, then send a request carrying the session user id.
 * On HasError it builds an error response with detail codes; otherwise it maps the model to
 * contract types with AutoMapper. Error responses pass the Serilog diagnostic context to
 * ToHttpResponse, while success responses do not. The handlers come from the Obsolete namespaces
 * of the application layer.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Patients.Command.Obsolete.ChangeMedicationState;
using SeldeZo.Application.Services.Patients.Command.Obsolete.ScheduleMedication;
using SeldeZo.Application.Services.Patients.Query.Obsolete.ListPatientMedication;
using SeldeZo.Contracts.V3.Models.Patients;
using SeldeZo.Domain.Prescription.Medication.Models.Enums;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;

namespace SeldeZo.API.Controllers.V3.Patients
{
    /// <summary>
    /// The [Action] token takes each action's ActionName, so a call looks like GET
    /// api/v3/patients/medication.listCurrentMedication?patientId=42; the Authorize policy applies
    /// to every action.
    /// </summary>
    [Route("api/v{version:apiVersion}/patients/medication.[Action]")]
    [ApiController]
    [SwaggerControllerName("patients/medication")]
    [ApiVersion("3")]
    [Authorize("patient.medication")]
    public class PatientsMedicationController : ControllerBase
    {
        private readonly ILogger<PatientsMedicationController> logger;
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        private readonly IAppUserSession appUserSession;

        /// <summary>
        /// Stores the injected services; each action reads the two session services per call rather
        /// than caching user ids in fields.
        /// </summary>
        public PatientsMedicationController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<PatientsMedicationController> logger,
            IUserSession userSession,
            IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        [ActionName("listCurrentMedication")]
        [HttpGet]
        [ProducesResponseType(typeof(ListPatientMedicationResponse), 200)]
        [ProducesResponseType(typeof(ListPatientMedicationErrorResponse), 422)]
        public async Task<IActionResult> ListCurrentMedication(
            [FromQuery, Required] int patientId)
        {
            // The nullable result is forwarded as-is into the query, so the handler receives null
            // whenever no app user id is found.
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();

            // The true flag is the only difference from ListFinishedMedication, which sends false
            // with otherwise identical arguments.
            var response = await this.mediator.Send(
                new ListPatientMedicationQuery(patientId, true, userSession.GetUserId(), appUserId));

            if (response.HasError)
            {
                // "unknown_error" is the fallback code handed to ToErrorDetails, and passing
                // diagnosticContext lets the error path add to the Serilog request log context.
                return new ListPatientMedicationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<ListPatientMedicationErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // The model is mapped to a list of contract PatientMedication, so an empty model
            // yields an empty list in the response.
            return new ListPatientMedicationResponse(
                mapper.Map<List<PatientMedication>>(response.Model),
                response.Message)
                .ToHttpResponse();
        }

        [ActionName("listFinishedMedication")]
        [HttpGet]
        [ProducesResponseType(typeof(ListPatientMedicationResponse), 200)]
        [ProducesResponseType(typeof(ListPatientMedicationErrorResponse), 422)]
        public async Task<IActionResult> ListFinishedMedication(
            [FromQuery, Required] int patientId)
        {
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();

            // Sends false to request finished rather than current medication; everything else
            // matches ListCurrentMedication.
            var response = await this.mediator.Send(
                new ListPatientMedicationQuery(patientId, false, userSession.GetUserId(), appUserId));

            if (response.HasError)
            {
                return new ListPatientMedicationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<ListPatientMedicationErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new ListPatientMedicationResponse(
                mapper.Map<List<PatientMedication>>(response.Model),
                response.Message)
                .ToHttpResponse();
        }

        [ActionName("changeMedicationState")]
        [HttpPost]
        [ProducesResponseType(typeof(ChangeMedicationStateResponse), 200)]
        [ProducesResponseType(typeof(ChangeMedicationStateErrorResponse), 422)]
        public async Task<IActionResult> ChangeMedicationState(
            [FromBody, Required] ChangeMedicationState request)
        {
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();

            // AutoMapper converts the contract MedicationState into the domain
            // PatientManagedPrescriptionTreatmentState before the command is built.
            var response = await this.mediator.Send(
                new ChangeMedicationStateCommand(
                    request.Id, mapper.Map<PatientManagedPrescriptionTreatmentState>(request.MedicationState), userSession.GetUserId(), appUserId));

            if (response.HasError)
            {
                return new ChangeMedicationStateErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<ChangeMedicationStateErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Unlike the list actions, the result is a single PatientMedication.
            return new ChangeMedicationStateResponse(
                mapper.Map<PatientMedication>(response.Model),
                response.Message)
                .ToHttpResponse();
        }

        [ActionName("scheduleMedication")]
        [HttpPost]
        [ProducesResponseType(typeof(ScheduleMedicationResponse), 200)]
        [ProducesResponseType(typeof(ScheduleMedicationErrorResponse), 422)]
        public async Task<IActionResult> ScheduleMedication(
            [FromBody, Required] ScheduleMedication request)
        {
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();

            // PeriodicityDays, DurationDays and TakingHours are forwarded unchanged, and the
            // controller itself checks no ranges on them.
            var response = await this.mediator.Send(
                new ScheduleMedicationCommand(
                    request.Id, request.PeriodicityDays, request.DurationDays, request.TakingHours, userSession.GetUserId(), appUserId));

            if (response.HasError)
            {
                return new ScheduleMedicationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<ScheduleMedicationErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new ScheduleMedicationResponse(
                mapper.Map<PatientMedication>(response.Model),
                response.Message)
                .ToHttpResponse();
        }
    }
}
