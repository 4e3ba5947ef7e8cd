/*
 * Records and reads a patient's professional history over HTTP, with each action building one
 * MediatR command or query from the request and turning the handler result into a response. The
 * four POST actions change the current occupation or establishment and append the calling user's
 * ID from the session as the last command argument. Each checks the result's error flag and
 * returns a typed error response built with the diagnostic context on failure, or a bare success
 * message otherwise. The two GET actions take only a patient ID, have no error branch, and map the
 * returned model to lists of contract history types with AutoMapper.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Query.ListProfessionalHistoryByPatient;
using SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Query.ListEstablishmentHistoryByPatient;
using SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.AddOccupation;
using SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.EndCurrentOccupation;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory;
using SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.ChangeCurrentOccupationDate;
using SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.ChangeCurrentEstablishmentDate;

namespace SeldeZo.API.Controllers.V3.OccupationalHealthcare
{
    /// <summary>
    /// With [Action] resolved from ActionName, adding an occupation is POST
    /// api/v3/occupationalHealthcare/patientProfessionalHistory.addOccupation; every action
    /// requires an authorized caller.
    /// </summary>
    [Route("api/v{version:apiVersion}/occupationalHealthcare/patientProfessionalHistory.[Action]")]
    [ApiController]
    [SwaggerControllerName("occupationalHealthcare/patientProfessionalHistory")]
    [ApiVersion("3")]
    [Authorize]
    public class ProfessionalHistoryController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        /// <summary>
        /// Supplies the acting user's ID for the write commands only; the list queries do not use
        /// it.
        /// </summary>
        private readonly IUserSession userSession;
        private readonly IDiagnosticContext diagnosticContext;

        public ProfessionalHistoryController(IMediator mediator, IMapper mapper, IUserSession userSession, IDiagnosticContext diagnosticContext)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.userSession = userSession;
            this.diagnosticContext = diagnosticContext;
        }

        [HttpPost]
        [ActionName("addOccupation")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(AddOccupationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> AddOccupation([FromBody, Required] AddOccupation request)
        {
            // Request fields go to the command constructor by position, so reordering its
            // parameters without changing this call would pass values to the wrong arguments
            // wherever the types still match; the user ID comes from the session, not the body.
            var result = await mediator.Send(new AddOccupationCommand(request.PatientId, request.EstablishmentPk, request.ProfessionalCategoryPk,
                request.ProfessionalOccupationPk, request.ProfessionalStatePk, request.StartDate, request.WorkLocalPk, request.ConsultationLocalId,
                    request.ExamLocalId, request.CostCenterPk, userSession.GetUserId()));

            if (result.HasError)
            {
                return new AddOccupationErrorResponse(result.Message, result.Errors.ToErrorDetails<AddOccupationErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Success returns only the handler's message and no model, unlike the category and
            // occupation create endpoints.
            return new SuccessResponse(result.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("endCurrentOccupation")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(EndCurrentOccupationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> EndCurrentOccupation([FromBody, Required] EndCurrentOccupation request)
        {
            // Only the patient, end date and professional state key are sent with the user ID; no
            // occupation key is passed, so which occupation ends is left to the handler.
            var result = await mediator.Send(new EndCurrentOccupationCommand(request.PatientId, request.EndDate,
                request.ProfessionalStatePk, userSession.GetUserId()));

            if (result.HasError)
            {
                return new EndCurrentOccupationErrorResponse(result.Message, result.Errors.ToErrorDetails<EndCurrentOccupationErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("changeCurrentOccupationDate")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ChangeCurrentOccupationDateErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ChangeCurrentOccupationDate([FromBody, Required] ChangeCurrentOccupationDate request)
        {
            // ChangeBackward travels unchanged next to the date; this action and the establishment
            // one build commands of the same shape and differ only in command and error-code
            // types.
            var result = await mediator.Send(new ChangeCurrentOccupationDateCommand(request.PatientId, request.ChangeDate,
                request.ChangeBackward, userSession.GetUserId()));

            if (result.HasError)
            {
                // Each write action uses its own error-code enum, so error details are typed per
                // operation while "unknown_error" is passed the same way everywhere.
                return new ChangeCurrentOccupationDateErrorResponse(result.Message, result.Errors.ToErrorDetails<ChangeCurrentOccupationDateErrorCode>("unknown_error"))
                   .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("changeCurrentEstablishmentDate")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ChangeCurrentEstablishmentDateErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ChangeCurrentEstablishmentDate([FromBody, Required] ChangeCurrentEstablishmentDate request)
        {
            // Same argument order as the occupation date change: patient, date, ChangeBackward
            // flag, then session user.
            var result = await mediator.Send(new ChangeCurrentEstablishmentDateCommand(request.PatientId, request.ChangeDate,
                request.ChangeBackward, userSession.GetUserId()));

            if (result.HasError)
            {
                return new ChangeCurrentEstablishmentDateErrorResponse(result.Message, result.Errors.ToErrorDetails<ChangeCurrentEstablishmentDateErrorCode>("unknown_error"))
                   .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message)
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listEstablishmentHistoryByPatient")]
        [ProducesResponseType(typeof(ListEstablishmentHistoryByPatientResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListEstablishmentHistoryByPatient([FromQuery, Required] int patientId)
        {
            // No HasError check is made here; the message and mapped model are returned whatever
            // the handler reports.
            var result = await mediator.Send(new ListEstablishmentHistoryByPatientQuery(patientId));

            // AutoMapper needs a configured map from the handler model to a list of
            // PatientEstablishmentHistory, or this call throws at runtime.
            return new ListEstablishmentHistoryByPatientResponse(mapper.Map<List<Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory.PatientEstablishmentHistory>>(result.Model),
                result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listProfessionalHistoryByPatient")]
        [ProducesResponseType(typeof(ListProfessionalHistoryByPatientResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListProfessionalHistoryByPatient([FromQuery, Required] int patientId)
        {
            var result = await mediator.Send(new ListProfessionalHistoryByPatientQuery(patientId));

            // Mirrors the establishment listing but maps to PatientProfessionalHistory entries.
            return new ListProfessionalHistoryByPatientResponse(mapper.Map<List<Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory.PatientProfessionalHistory>>(result.Model),
                result.Message).ToHttpResponse();
        }
    }
}
