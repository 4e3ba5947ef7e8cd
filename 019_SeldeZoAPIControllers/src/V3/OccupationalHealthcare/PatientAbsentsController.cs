/*
 * Exposes version-3 endpoints that record a patient's absence and look up a patient's absences
 * from a start date. Both actions send a MediatR command or query. Creation returns an error
 * response built with the Serilog diagnostic context when the handler reports HasError. The search
 * always returns its success shape, with results mapped by AutoMapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.OccupationalHealthcare.Absent.Command.CreatePatientAbsent;
using SeldeZo.Application.Services.OccupationalHealthcare.Absent.Query.SearchPatientAbsents;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Absents;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.V3.OccupationalHealthcare
{
    /// <summary>
    /// With version 3, the actions resolve to api/v3/occupationalHealthcare/patientAbsents.create
    /// and .../patientAbsents.search, and the class-level [Authorize] covers both.
    /// </summary>
    [Route("api/v{version:apiVersion}/occupationalHealthcare/patientAbsents.[Action]")]
    [ApiController]
    [SwaggerControllerName("occupationalHealthcare/patientAbsents")]
    [ApiVersion("3")]
    [Authorize]
    public class PatientAbsentsController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        /// <summary>
        /// Only the error response of CreatePatientAbsent receives this.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;

        public PatientAbsentsController(
            IMediator mediator, 
            IMapper mapper, 
            IDiagnosticContext diagnosticContext)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreatePatientAbsentResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreatePatientAbsentErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CreatePatientAbsent([Required][FromBody] CreatePatientAbsent request)
        {
            // The four request values are passed by position, so their order must match the
            // command's constructor. No session user id is attached, unlike organization creation.
            var response = await mediator.Send(
                new CreatePatientAbsentCommand(
                    request.AbsentReasonPk,
                    request.Patientid,
                    request.StartDate,
                    request.EndDate));

            // Handler errors become details keyed by CreatePatientAbsentErrorCode, and the success
            // response is skipped.
            if (response.HasError)
                return new CreatePatientAbsentErrorResponse(
                    response.Message, 
                    response.Errors.ToErrorDetails<CreatePatientAbsentErrorCode>()).ToHttpResponse(diagnosticContext);

            return new CreatePatientAbsentResponse(response.Model, response.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchPatientAbsentsResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> SearchPatientAbsents([Required][FromQuery] int patientId, [Required][FromQuery] DateTime startDate)
        {
            // Both parameters are required, and the query handler decides how startDate bounds the
            // returned absences.
            var response = await mediator.Send(new SearchPatientAbsentsQuery(patientId, startDate));

            // There is no HasError check, so handler models are always converted to contract
            // PatientAbsent objects and returned as a success.
            return new SearchPatientAbsentsResponse(
                mapper.Map<List<PatientAbsent>>(response.Model),
                response.Message)
                .ToHttpResponse();
        }
    }
}
