/*
 * Exposes creation and code-based search of professional occupations over HTTP, turning each
 * request into a MediatR command or query and shaping the result into a response. Create sends
 * code and name and branches on the error flag. On failure it builds a typed error response with
 * the diagnostic context; on success it returns the handler's model unmapped. Search forwards the
 * optional code and maps the result model to a list of contract occupations before responding.
 */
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
using SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalOccupation.Query.SearchProfessionalOccupation;
using SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalOccupation.Command.CreateProfessionalOccupation;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalOccupations;

namespace SeldeZo.API.Controllers.V3.OccupationalHealthcare
{
    /// <summary>
    /// Endpoints resolve to names such as POST
    /// api/v3/occupationalHealthcare/professionalOccupations.create, and all of them require an
    /// authorized caller.
    /// </summary>
    [Route("api/v{version:apiVersion}/occupationalHealthcare/professionalOccupations.[Action]")]
    [ApiController]
    [SwaggerControllerName("occupationalHealthcare/professionalOccupations")]
    [ApiVersion("3")]
    [Authorize]
    public class ProfessionalOccupationsController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        private readonly IDiagnosticContext diagnosticContext;

        public ProfessionalOccupationsController(IMediator mediator, IMapper mapper, IDiagnosticContext diagnosticContext)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateProfessionalOccupationResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreateProfessionalOccupationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CreateProfessionalOccupation([FromBody, Required] CreateProfessionalOccupation request)
        {
            // Unlike category creation, a code travels with the name; nothing here checks either
            // value before the handler sees it.
            var result = await mediator.Send(new CreateProfessionalOccupationCommand(request.Code, request.Name));

            if (result.HasError)
            {
                // Error details use the occupation-specific error-code enum with the same
                // "unknown_error" argument as the other controllers.
                return new CreateProfessionalOccupationErrorResponse(result.Message, result.Errors
                .ToErrorDetails<CreateProfessionalOccupationErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new CreateProfessionalOccupationResponse(result.Model, result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchProfessionalOccupationsResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> SearchProfessionalOccupations([FromQuery] string code)
        {
            // The filter is by code, not name; a missing code binds as null and is forwarded
            // unchanged.
            var result = await mediator.Send(new SearchProfessionalOccupationsQuery(code));

            // result.Model is mapped to contract occupations, so the handler's model type must
            // have an AutoMapper map configured to that list.
            return new SearchProfessionalOccupationsResponse(mapper.Map<List<Contracts.V3.Models.OccupationalHealthcare.ProfessionalOccupations.ProfessionalOccupation>>(result.Model),
                result.Message).ToHttpResponse();
        }
    }
}
