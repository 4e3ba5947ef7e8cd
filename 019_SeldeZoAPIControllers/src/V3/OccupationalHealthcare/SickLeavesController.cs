/*
 * Handles version 3 creation and search of sick leaves for authenticated callers. Unlike the other
 * occupational-healthcare controllers, it also takes an IUserSession so that create can stamp the
 * command with the current user's id. Create forwards the sick-leave fields to a MediatR command
 * and returns an error or success response depending on HasError. Search looks leaves up by
 * patient id and start date and maps the domain results to contract SickLeave models through the
 * AutoMapper profile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.OccupationalHealthcare.SickLeaves.Command.CreateSickLeave;
using SeldeZo.Application.Services.OccupationalHealthcare.SickLeaves.Query.SearchSickLeaves;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaves;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.V3.OccupationalHealthcare
{
    /// <summary>
    /// Routes resolve to api/v3/occupationalHealthcare/sickLeaves.create and sickLeaves.search.
    /// </summary>
    [Route("api/v{version:apiVersion}/occupationalHealthcare/sickLeaves.[Action]")]
    [ApiController]
    [SwaggerControllerName("occupationalHealthcare/sickLeaves")]
    [ApiVersion("3")]
    [Authorize]
    public class SickLeavesController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        /// <summary>
        /// This supplies the user id for create; search does not read it.
        /// </summary>
        private readonly IUserSession userSession;
        private readonly IDiagnosticContext diagnosticContext;

        public SickLeavesController(IMediator mediator, IMapper mapper, IUserSession userSession, IDiagnosticContext diagnosticContext)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.userSession = userSession;
            this.diagnosticContext = diagnosticContext;
        }
        
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateSickLeaveResponse), 200)]
        [ProducesResponseType(typeof(CreateSickLeaveErrorResponse), 422)]
        public async Task<IActionResult> CreateSickLeave([FromBody, Required] CreateSickLeave request)
        {
            // The user id comes from the session, not from the request body, so a client cannot
            // choose it. The fields are passed positionally, so their order must match the command
            // constructor's.
            var response = await mediator.Send(new CreateSickLeaveCommand(request.SickLeaveIssueMotiveId, request.Patientid, request.StartDate, request.EndDate, request.NumberOfDays, request.IsWorkAccident, request.WorkAccidentAbsentNumberOfHours, request.WorkAccidentDateTime, userSession.GetUserId()));
            if (response.HasError)
            {
                // On failure, the errors become details keyed by CreateSickLeaveErrorCode, and
                // diagnosticContext is handed to the error response.
                return new CreateSickLeaveErrorResponse(response.Message, response.Errors.ToErrorDetails<CreateSickLeaveErrorCode>()).ToHttpResponse(diagnosticContext);
            }
            
            // The created model is passed through without mapping.
            return new CreateSickLeaveResponse(response.Model, response.Message).ToHttpResponse();
        }
        
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchSickLeavesResponse), 200)]
        public async Task<IActionResult> SearchSickLeaves([FromQuery, Required] int patientId, [FromQuery, Required] DateTime startDate)
        {
            // Both values come from the query string, for example
            // ?patientId=5&startDate=2020-01-31, and go straight into the query.
            var response = await mediator.Send(new SearchSickLeavesQuery(patientId, startDate));
            
            // The domain list is mapped to the contract SickLeave list by the profile's SickLeave
            // map.
            return new SearchSickLeavesResponse(mapper.Map<List<Contracts.V3.Models.OccupationalHealthcare.SickLeaves.SickLeave>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
