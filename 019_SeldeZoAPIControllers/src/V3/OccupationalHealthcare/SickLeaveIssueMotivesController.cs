/*
 * Serves version 3 create and search endpoints for sick-leave issue motives, behind authorization.
 * Create sends a command built from the request's Code and Name and returns either an error
 * response or a success response from the same mediator result. Search sends a query by code and
 * converts the domain list into contract SickLeaveIssueMotive models before wrapping it. The
 * application services live under SickLeaveEmissionMotive namespaces while the commands, queries
 * and routes use the IssueMotive names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.OccupationalHealthcare.SickLeaveEmissionMotive.Command.CreateSickLeaveEmissionMotive;
using SeldeZo.Application.Services.OccupationalHealthcare.SickLeaveEmissionMotive.Query.SearchSickLeaveEmissionMotives;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaveEmissionMotives;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.V3.OccupationalHealthcare
{
    /// <summary>
    /// With ActionName filling [Action], the two endpoints are
    /// api/v3/occupationalHealthcare/sickLeaveIssueMotives.create and sickLeaveIssueMotives.search.
    /// </summary>
    [Route("api/v{version:apiVersion}/occupationalHealthcare/sickLeaveIssueMotives.[Action]")]
    [ApiController]
    [SwaggerControllerName("occupationalHealthcare/sickLeaveIssueMotives")]
    [ApiVersion("3")]
    [Authorize]
    public class SickLeaveIssueMotivesController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        private readonly IDiagnosticContext diagnosticContext;
        
        public SickLeaveIssueMotivesController(IMediator mediator, IMapper mapper, IDiagnosticContext diagnosticContext)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
        }
        
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateSickLeaveIssueMotiveResponse), 200)]
        [ProducesResponseType(typeof(CreateSickLeaveIssueMotiveErrorResponse), 422)]
        public async Task<IActionResult> CreateSickLeaveIssueMotive([FromBody, Required] CreateSickLeaveIssueMotive request)
        {
            // The command carries only Code and Name; any other body fields are not forwarded.
            var response = await mediator.Send(new CreateSickLeaveIssueMotiveCommand(request.Code, request.Name));
            
            if (response.HasError)
            {
                // This is the only branch that passes diagnosticContext. Its error details are
                // typed by CreateSickLeaveIssueMotiveErrorCode.
                return new CreateSickLeaveIssueMotiveErrorResponse(response.Message, response.Errors.ToErrorDetails<CreateSickLeaveIssueMotiveErrorCode>()).ToHttpResponse(diagnosticContext);
            }
        
            // The model from the command result goes into the response unmapped, unlike the search
            // action below.
            return new CreateSickLeaveIssueMotiveResponse(response.Model, response.Message).ToHttpResponse();
        }
        
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchSickLeaveIssueMotivesResponse), 200)]
        public async Task<IActionResult> SearchSickLeaveIssueMotives([FromQuery] string code)
        {
            var response = await mediator.Send(new SearchSickLeaveIssueMotivesQuery(code));
            
            // The generic List target tells AutoMapper to map element by element, using the
            // SickLeaveIssueMotive map from the profile.
            return new SearchSickLeaveIssueMotivesResponse(mapper.Map<List<Contracts.V3.Models.OccupationalHealthcare.SickLeaveEmissionMotives.SickLeaveIssueMotive>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
