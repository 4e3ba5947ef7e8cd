/*
 * Exposes version 3 create and search endpoints for professional states to authenticated callers.
 * Each action builds a MediatR command or query, sends it and wraps the result in a contract
 * response. Create branches on HasError into an error response. Search maps the domain list to
 * contract models through the AutoMapper profile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalState.Command.CreateProfessionalState;
using SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalState.Query.SearchProfessionalStates;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalStates;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.V3.OccupationalHealthcare
{
    /// <summary>
    /// The [Action] token is replaced by each ActionName, so create answers at
    /// api/v3/occupationalHealthcare/professionalStates.create and search at
    /// professionalStates.search.
    /// </summary>
    [Route("api/v{version:apiVersion}/occupationalHealthcare/professionalStates.[Action]")]
    [ApiController]
    [SwaggerControllerName("occupationalHealthcare/professionalStates")]
    [ApiVersion("3")]
    [Authorize]
    public class ProfessionalStatesController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        /// <summary>
        /// This is used only on the create error path, where it is handed to ToHttpResponse.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;

        public ProfessionalStatesController(IMediator mediator, IMapper mapper, IDiagnosticContext diagnosticContext)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
        }
        
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateProfessionalStateResponse), 200)]
        [ProducesResponseType(typeof(CreateProfessionalStateErrorResponse), 422)]
        public async Task<IActionResult> CreateProfessionalState([FromBody, Required]CreateProfessionalState request)
        {
            // Only Code and Name are forwarded. With [ApiController], a missing body is rejected
            // with a 400 before this line runs.
            var response = await mediator.Send(new CreateProfessionalStateCommand(request.Code, request.Name));

            if (response.HasError)
            {
                // Errors become details typed by the create-specific error code; the 422 declared
                // above documents this branch for Swagger.
                return new CreateProfessionalStateErrorResponse(response.Message, response.Errors.ToErrorDetails<CreateProfessionalStateErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            // On success, response.Model is returned as produced, without going through the
            // mapper.
            return new CreateProfessionalStateResponse(response.Model, response.Message).ToHttpResponse();
        }
        
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchProfessionalStatesResponse), 200)]
        public async Task<IActionResult> SearchProfessionalStates([FromQuery] string code)
        {
            var response = await mediator.Send(new SearchProfessionalStatesQuery(code));
        
            return new SearchProfessionalStatesResponse(mapper.Map<List<Contracts.V3.Models.OccupationalHealthcare.ProfessionalStates.ProfessionalState>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
