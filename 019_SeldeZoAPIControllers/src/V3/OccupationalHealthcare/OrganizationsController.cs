/*
 * Exposes version-3 HTTP endpoints that create and look up occupational-healthcare organizations,
 * along with their cost centers and establishments. Each action turns its request into a MediatR
 * command or query, sends it through the mediator and wraps the handler's result in a contract
 * response. Create actions check HasError and return either an error response built with the
 * Serilog diagnostic context or a success response. Search actions have no error branch and map
 * the domain result list to contract models with AutoMapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.OccupationalHealthcare.Organization.Command.CreateCostCenter;
using SeldeZo.Application.Services.OccupationalHealthcare.Organization.Command.CreateEstablishment;
using SeldeZo.Application.Services.OccupationalHealthcare.Organization.Command.CreateOrganization;
using SeldeZo.Application.Services.OccupationalHealthcare.Organization.Query.SearchCostCenters;
using SeldeZo.Application.Services.OccupationalHealthcare.Organization.Query.SearchEstablishments;
using SeldeZo.Application.Services.OccupationalHealthcare.Organization.Query.SearchOrganizations;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Organizations;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.V3.OccupationalHealthcare
{
    /// <summary>
    /// The [Action] token is filled from each method's ActionName, so with version 3 the Create
    /// method is reached at api/v3/occupationalHealthcare/organizations.create. The class-level
    /// [Authorize] applies to every action.
    /// </summary>
    [Route("api/v{version:apiVersion}/occupationalHealthcare/organizations.[Action]")]
    [ApiController]
    [SwaggerControllerName("occupationalHealthcare/organizations")]
    [ApiVersion("3")]
    [Authorize]
    public class OrganizationsController : ControllerBase
    {
        /// <summary>
        /// Every command and query goes through this; its handlers do the work and decide HasError.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Only the search actions use this, to turn handler models into contract lists.
        /// </summary>
        private readonly IMapper mapper;
        /// <summary>
        /// Only Create reads this, to get the caller's user id.
        /// </summary>
        private readonly IUserSession userSession;
        /// <summary>
        /// Only the error responses receive this; success responses are built without it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;

        public OrganizationsController(
            IMediator mediator,
            IMapper mapper,
            IUserSession userSession,
            IDiagnosticContext diagnosticContext)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.userSession = userSession;
            this.diagnosticContext = diagnosticContext;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateOccupationalHealthcareOrganizationResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreateOccupationalHealthcareOrganizationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Create([Required] [FromBody] CreateOccupationalHealthcareOrganization request)
        {
            // The caller's session user id goes into the command with the name and code. The
            // cost-center and establishment commands carry no user id.
            var response = await mediator.Send(new CreateOrganizationCommand(request.Name, request.Code, userSession.GetUserId()));
            
            // On a handler error, the errors are converted to details keyed by this endpoint's
            // error-code type, and the success response is not built.
            if (response.HasError)
                return new CreateOccupationalHealthcareOrganizationErrorResponse(response.Message, response.Errors.ToErrorDetails<CreateOccupationalHealthcareOrganizationErrorCode>()).ToHttpResponse(diagnosticContext);

            // The handler's model and message go into the success response unmapped.
            return new CreateOccupationalHealthcareOrganizationResponse(response.Model, response.Message).ToHttpResponse();
        }
        
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchOccupationalHealthcareOrganizationsResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> Search([FromQuery] string organizationCode)
        {
            // The code is passed on as received, and the query handler decides how a missing or
            // empty code filters the result.
            var response = await mediator.Send(new SearchOrganizationsQuery(organizationCode));

            // With no HasError check, this action always answers with the search response shape,
            // after converting the handler's models to contract organizations.
            return new SearchOccupationalHealthcareOrganizationsResponse(mapper.Map<List<OccupationalHealthcareOrganization>>(response.Model), response.Message).ToHttpResponse();
        }
        
        [HttpPost]
        [ActionName("addCostCenter")]
        [ProducesResponseType(typeof(CreateOccupationalHealthcareOrganizationCostCenterResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreateOccupationalHealthcareOrganizationCostCenterErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CreateCostCenter([Required] [FromBody] CreateOccupationalHealthcareOrganizationCostCenter request)
        {
            // Arguments are organization id, code, then name, which is the reverse of the
            // name-then-code order used for CreateOrganizationCommand.
            var response = await mediator.Send(new CreateCostCenterCommand(request.OrganizationId, request.Code, request.Name));
            
            if (response.HasError)
                return new CreateOccupationalHealthcareOrganizationCostCenterErrorResponse(response.Message, response.Errors.ToErrorDetails<CreateOccupationalHealthcareOrganizationCostCenterErrorCode>()).ToHttpResponse(diagnosticContext);

            return new CreateOccupationalHealthcareOrganizationCostCenterResponse(response.Model, response.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("searchCostCenter")]
        [ProducesResponseType(typeof(SearchOccupationalHealthcareOrganizationCostCenterResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> SearchCostCenter([Required][FromQuery] int organizationId, [FromQuery] string costCenterCode)
        {
            // organizationId scopes the search, and the optional costCenterCode is passed through
            // unchanged.
            var response = await mediator.Send(new SearchCostCentersQuery(organizationId, costCenterCode));

            // As in Search, there is no error branch, and the result is mapped to cost-center
            // contract models.
            return new SearchOccupationalHealthcareOrganizationCostCenterResponse(mapper.Map<List<OccupationalHealthcareOrganizationCostCenter>>(response.Model), response.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("addEstablishment")]
        [ProducesResponseType(typeof(CreateOccupationalHealthcareOrganizationEstablishmentResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreateOccupationalHealthcareOrganizationEstablishmentErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CreateEstablishment([Required][FromBody] CreateOccupationalHealthcareOrganizationEstablishment request)
        {
            // Same argument order as CreateCostCenter (organization id, code, name), and no user
            // id.
            var response = await mediator.Send(new CreateEstablishmentCommand(request.OrganizationId, request.Code, request.Name));

            if (response.HasError)
                return new CreateOccupationalHealthcareOrganizationEstablishmentErrorResponse(response.Message, response.Errors.ToErrorDetails<CreateOccupationalHealthcareOrganizationEstablishmentErrorCode>()).ToHttpResponse(diagnosticContext);

            return new CreateOccupationalHealthcareOrganizationEstablishmentResponse(response.Model, response.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("searchEstablishment")]
        [ProducesResponseType(typeof(SearchOccupationalHealthcareOrganizationEstablishmentResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> SearchEstablishment([Required][FromQuery] int organizationId, [FromQuery] string establishmentCode)
        {
            // organizationId scopes the search, and the optional establishmentCode is passed
            // through unchanged.
            var response = await mediator.Send(new SearchEstablishmentsQuery(organizationId, establishmentCode));

            return new SearchOccupationalHealthcareOrganizationEstablishmentResponse(mapper.Map<List<OccupationalHealthcareOrganizationEstablishment>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
