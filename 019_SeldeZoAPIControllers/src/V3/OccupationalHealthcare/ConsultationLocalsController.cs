/*
 * Exposes consultation locals over HTTP with create and search actions that forward their input to
 * MediatR handlers and wrap each ServiceResponse in an HTTP result. Create sends name, code,
 * organization id and organic unit id and gets back an integer id, or errors that become a typed
 * error response. Search takes an optional code, queries for matching domain models and maps them
 * to contract models through AutoMapper before returning them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.OccupationalHealthcare.ConsultationLocal.Command.CreateConsultationLocal;
using SeldeZo.Application.Services.OccupationalHealthcare.ConsultationLocal.Query.SearchConsultationLocals;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ConsultationLocals;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.V3.OccupationalHealthcare
{
    /// <summary>
    /// With [Action] replaced by the ActionName, the routes take the form
    /// api/v3/occupationalHealthcare/consultationLocals.create and consultationLocals.search.
    /// </summary>
    [Route("api/v{version:apiVersion}/occupationalHealthcare/consultationLocals.[Action]")]
    [ApiController]
    [SwaggerControllerName("occupationalHealthcare/consultationLocals")]
    [ApiVersion("3")]
    [Authorize]
    public class ConsultationLocalsController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        /// <summary>
        /// Only the create action's error path reads this diagnostic context.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;

        /// <summary>
        /// The dependencies are supplied by the DI container and stored unchanged; mapper is used
        /// only by search.
        /// </summary>
        public ConsultationLocalsController(IMediator mediator, IMapper mapper, IDiagnosticContext diagnosticContext)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
        }

        /// <summary>
        /// Create an consultation local
        /// </summary>
        /// <param name="request">Request data</param>
        /// <returns>Id of the record created</returns>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateConsultationLocalResponse), 200)]
        [ProducesResponseType(typeof(CreateConsultationLocalErrorResponse), 422)]
        public async Task<IActionResult> CreateConsultationLocal([FromBody][Required] CreateConsultationLocal request)
        {
            // Arguments are positional: Name comes before Code here, and the order must match
            // CreateConsultationLocalCommand's constructor. The new id is an int here, while
            // absent reasons use a Guid.
            ServiceResponse<int> response = await this.mediator.Send(new CreateConsultationLocalCommand(request.Name, request.Code, request.OrganizationId, request.OrganicUnitId));

            if (response.HasError)
            {
                // Service errors are converted to details keyed by
                // CreateConsultationLocalErrorCode, with "unknown_error" as the fallback; passing
                // diagnosticContext gives the error conversion access to the request's diagnostic
                // context.
                return new CreateConsultationLocalErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails<CreateConsultationLocalErrorCode>(response.Errors, "unknown_error")).ToHttpResponse(this.diagnosticContext);
            }

            // The success body carries the int id from response.Model along with the service
            // message.
            return new CreateConsultationLocalResponse(response.Model, response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get a collection of consultation locals.
        /// </summary>
        /// <returns>List of consultation locals</returns>
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchConsultationLocalsResponse), 200)]
        public async Task<IActionResult> SearchConsultationLocals([FromQuery]string? code)
        {
            // The code filter is optional; when it is left out of the query string, null reaches
            // SearchConsultationLocalsQuery.
            ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OccupationalHealthcare.Models.ConsultationLocal>> response = await this.mediator.Send(new SearchConsultationLocalsQuery(code));

            // The domain ConsultationLocal list is mapped to the contract type of the same name,
            // so the response schema follows the contract model and not the domain model.
            return new SearchConsultationLocalsResponse(this.mapper.Map<System.Collections.Generic.List<SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ConsultationLocals.ConsultationLocal>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
