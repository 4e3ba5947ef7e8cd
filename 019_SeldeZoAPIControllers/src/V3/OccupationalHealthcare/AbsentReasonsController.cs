/*
 * Exposes absent reasons over HTTP through two actions, create and search, each of which hands
 * work to a MediatR request and turns the returned ServiceResponse into an HTTP result. Create
 * sends the code and name in a command and gets back a Guid id or a set of errors. Search passes
 * an optional code filter and maps the domain list to contract models with AutoMapper. Neither
 * action keeps state between requests.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.OccupationalHealthcare.AbsentReason.Command.CreateAbsentReason;
using SeldeZo.Application.Services.OccupationalHealthcare.AbsentReason.Query.SearchAbsentReason;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.AbsentReasons;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.V3.OccupationalHealthcare
{
    /// <summary>
    /// The [Action] token takes the ActionName value, so the create action is reached at, for
    /// example, api/v3/occupationalHealthcare/absentReasons.create; the dot between resource and
    /// action is part of the URL.
    /// </summary>
    [Route("api/v{version:apiVersion}/occupationalHealthcare/absentReasons.[Action]")]
    [ApiController]
    [SwaggerControllerName("occupationalHealthcare/absentReasons")]
    [ApiVersion("3")]
    [Authorize]
    public class AbsentReasonsController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        /// <summary>
        /// In this controller the diagnostic context is used only on the create error path, where
        /// it goes to the error response's HTTP conversion.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;

        /// <summary>
        /// All three dependencies come from the DI container; the controller itself holds no
        /// per-request state.
        /// </summary>
        public AbsentReasonsController(IMediator mediator, IMapper mapper, IDiagnosticContext diagnosticContext)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
        }

        /// <summary>
        /// Create an absent reason
        /// </summary>
        /// <param name="request">Request data</param>
        /// <returns>Id of the record created</returns>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateAbsentReasonResponse), 200)]
        [ProducesResponseType(typeof(CreateAbsentReasonErrorResponse), 422)]
        public async Task<IActionResult> CreateAbsentReason([FromBody][Required] CreateAbsentReason request)
        {
            // The command is built positionally, so Code and Name must stay in the order its
            // constructor expects.
            ServiceResponse<Guid> response = await this.mediator.Send(new CreateAbsentReasonCommand(request.Code, request.Name));

            if (response.HasError)
            {
                // Each service error is converted to a detail typed by
                // CreateAbsentReasonErrorCode, with "unknown_error" given as the fallback value;
                // the declared failure response type is 422.
                return new CreateAbsentReasonErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails<CreateAbsentReasonErrorCode>(response.Errors, "unknown_error")).ToHttpResponse(this.diagnosticContext);
            }

            // Reached only when HasError is false; response.Model holds the Guid of the new
            // record.
            return new CreateAbsentReasonResponse(response.Model, response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get a collection of absent reasons.
        /// </summary>
        /// <returns>List of absent reasons</returns>
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchAbsentReasonsResponse), 200)]
        public async Task<IActionResult> SearchAbsentReasons([FromQuery]string? code)
        {
            // A missing code query parameter arrives as null and is passed to the query unchanged.
            ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OccupationalHealthcare.Models.AbsentReason>> response = await this.mediator.Send(new SearchAbsentReasonsQuery(code));

            // AutoMapper converts the domain AbsentReason list into the contract AbsentReason list
            // of the same name, and this converted list, not the domain objects, goes into the
            // response.
            return new SearchAbsentReasonsResponse(this.mapper.Map<System.Collections.Generic.List<SeldeZo.Contracts.V3.Models.OccupationalHealthcare.AbsentReasons.AbsentReason>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
