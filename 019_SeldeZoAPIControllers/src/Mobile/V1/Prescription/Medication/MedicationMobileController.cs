/*
 * ASP.NET Core controller with four mobile medication endpoints: two GET lists and two POST
 * commands. Each action builds a MediatR query or command, always filling the app user id from
 * IAppUserSession, and sends it. When the returned response has HasError set, the action answers
 * with a typed error response; otherwise it maps the model through the AutoMapper profiles and
 * returns a success response. The POST actions first record chosen request fields in the
 * diagnostic context, and the error path later receives that context.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Prescription.Medication.Command.ChangeMedicationState;
using SeldeZo.Application.Services.Prescription.Medication.Command.ScheduleMedication;
using SeldeZo.Application.Services.Prescription.Medication.Query.ListMedication;
using SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication;
using SeldeZo.Domain.Prescription.Medication.Models.Enums;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.Mobile.V1.Prescription.Medication 
{
    /// <summary>
    /// [Action] is replaced by the ActionName value, so listCurrent is served at
    /// api/v1/mobile/prescriptions/medication.listCurrent for API version 1.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/prescriptions/medication.[Action]")]
    [ApiController]
    [SwaggerControllerName("prescriptions/medication")]
    [ApiVersion("1")]
    [ApiExplorerSettings(GroupName = "mobile")]
    [Authorize("mobile.prescriptions.medication")]
    [Authorize("requiresAppUserAuthentication")]
    public class MedicationMobileController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// userSession supplies only the insertUser value in ChangeMedicationState. appUserSession
        /// supplies the appUserId that every action sends.
        /// </summary>
        private readonly IUserSession userSession;
        private readonly IAppUserSession appUserSession;

        public MedicationMobileController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            IUserSession userSession,
            IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        [HttpGet]
        [ActionName("listCurrent")]
        [ProducesResponseType(typeof(ListMedicationResponse), 200)]
        [ProducesResponseType(typeof(ListMedicationErrorResponse), 422)]
        public async Task<IActionResult> ListCurrentMedication(
        )
        {
            // Current treatments are those the query returns with activeOnly true; the app
            // user comes from the session, never from the request.
            var response = await mediator.Send(
                new ListMedicationQuery(
                    appUserId: appUserSession.GetAppUserId(),
                    activeOnly: true
                )
            );

            if (response.HasError)
            {
                // Every handler error is reported under the unknown_error code; passing
                // diagnosticContext lets the error response log the request details set earlier.
                return new ListMedicationErrorResponse(
                    message: response.Message,
                    errors: response.Errors.ToErrorDetails(errorCode: ListMedicationErrorCode.unknown_error)
                ).ToHttpResponse(diagnosticContext);
            }


            // For the mapping to work, AutoMapper needs a map from each element of response.Model
            // to ListMedicationResult; PatientsMedicationProfile declares one from
            // PatientMedication.
            return new ListMedicationResponse(
                message: response.Message,
                model: mapper.Map<List<ListMedicationResult>>(response.Model)
            ).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listFinished")]
        [ProducesResponseType(typeof(ListMedicationResponse), 200)]
        [ProducesResponseType(typeof(ListMedicationErrorResponse), 422)]
        public async Task<IActionResult> ListFinishedMedication(
        )
        {
            // Same query as listCurrent with activeOnly false, so the two lists differ only
            // in that flag.
            var response = await mediator.Send(
                new ListMedicationQuery(
                    appUserId: appUserSession.GetAppUserId(),
                    activeOnly: false
                )
            );

            if (response.HasError)
            {
                return new ListMedicationErrorResponse(
                    message: response.Message,
                    errors: response.Errors.ToErrorDetails(errorCode: ListMedicationErrorCode.unknown_error)
                ).ToHttpResponse(diagnosticContext);
            }


            return new ListMedicationResponse(
                message: response.Message,
                model: mapper.Map<List<ListMedicationResult>>(response.Model)
            ).ToHttpResponse();
        }

        /// <summary>
        /// Declared status codes: 200 with the state result, or 422 with the error response.
        /// </summary>
        [HttpPost]
        [ActionName("changeState")]
        [ProducesResponseType(typeof(ChangeMedicationStateResponse), 200)]
        [ProducesResponseType(typeof(ChangeMedicationStateErrorResponse), 422)]
        public async Task<IActionResult> ChangeMedicationState(
            [FromBody, Required] ChangeMedicationState request
        )
        {
            // Only the id and the requested state go into the diagnostic context, as an anonymous
            // object, so the error response can include them in its log.
            diagnosticContext.SetRequest(new
            {
                request.Id,
                request.MedicationState
            });

            var response = await mediator.Send(
                new ChangeMedicationStateCommand(
                    id: request.Id,
                    medicationState: mapper.Map<PatientManagedPrescriptionTreatmentState>(request.MedicationState),
                    insertUser: userSession.GetUserId(),
                    appUserId: appUserSession.GetAppUserId()
                )
            );

            if (response.HasError)
            {
                return new ChangeMedicationStateErrorResponse(
                    message: response.Message,
                    errors: response.Errors.ToErrorDetails(errorCode: ChangeMedicationStateErrorCode.unknown_error)
                ).ToHttpResponse(diagnosticContext);
            }

            // The single returned model goes through the PatientMedication to
            // ChangeMedicationStateResult map in PatientsMedicationProfile.
            return new ChangeMedicationStateResponse(
                message: response.Message,
                model: mapper.Map<ChangeMedicationStateResult>(response.Model)
            ).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("schedule")]
        [ProducesResponseType(typeof(ScheduleMedicationResponse), 200)]
        [ProducesResponseType(typeof(ScheduleMedicationErrorResponse), 422)]
        public async Task<IActionResult> ScheduleMedication(
            [FromBody, Required] ScheduleMedication request
        )
        {
            // All four schedule inputs are logged. Apart from [Required] on the body, the
            // controller passes them on exactly as received, with no range checks of its own.
            diagnosticContext.SetRequest(new
            {
                request.Id,
                request.DurationDays,
                request.PeriodicityDays,
                request.TakingHours
            });

            // Named arguments tie each value to its parameter, so the order differs from the
            // logged fields without swapping values. For example, durationDays always gets
            // DurationDays.
            var response = await mediator.Send(
                new ScheduleMedicationCommand(
                    id: request.Id,
                    periodicityDays: request.PeriodicityDays,
                    durationDays: request.DurationDays,
                    takingHours: request.TakingHours,
                    appUserId: appUserSession.GetAppUserId()
                )
            );

            if (response.HasError)
            {
                return new ScheduleMedicationErrorResponse(
                    message: response.Message,
                    errors: response.Errors.ToErrorDetails(errorCode: ScheduleMedicationErrorCode.unknown_error)
                ).ToHttpResponse(diagnosticContext);
            }

            // Success is mapped to ScheduleMedicationResult. Unlike the error path, it is returned
            // without the diagnostic context.
            return new ScheduleMedicationResponse(
                message: response.Message,
                model: mapper.Map<ScheduleMedicationResult>(response.Model)
            ).ToHttpResponse();
        }
    }
}
