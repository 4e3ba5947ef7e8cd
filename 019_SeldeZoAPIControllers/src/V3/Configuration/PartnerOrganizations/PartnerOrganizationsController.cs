/*
 * Exposes version 3 HTTP endpoints that add, list, remove and update partner organizations by
 * turning each request into a MediatR command or query and wrapping the service result in a
 * contract response. Every action follows the same path: copy request fields into the application
 * message, await mediator.Send, then build either an error response from serviceResponse.Errors or
 * a success response. Remove and update check HasError and convert errors into typed error codes,
 * while add and list build their response straight from the returned model. Only list uses the
 * injected mapper, and the diagnostic context appears only on error paths.
 */
using System.ComponentModel.DataAnnotations;
using API.Configuration.Helpers.Swagger;
using API.Pagination;
using API.Responses;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using SeldeZo.Contracts.V3.Models.Configuration.PartnerOrganizations;
using SeldeZo.Application.Services.Configuration.PartnerOrganizations.Query.ListPartnerOrganizations;
using SeldeZo.Domain.Shared.Common;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.AddPartnerOrganization;
using SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.RemovePartnerOrganization;
using SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.UpdatePartnerOrganization;

namespace SeldeZo.API.Controllers.V3.Configuration.PartnerOrganizations
{
    /// <summary>
    /// [Action] is replaced by each method's ActionName, so adding answers at a path such as
    /// api/v3/configuration/partnerOrganizations.add, and every call needs the
    /// organization.partnerOrganization authorization policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/configuration/partnerOrganizations.[Action]")]
    [ApiController]
    [SwaggerControllerName("configuration/partnerOrganizations")]
    [ApiVersion("3")]
    [Authorize("organization.partnerOrganization")]
    public class PartnerOrganizationsController : ControllerBase
    {
        private readonly ILogger<PartnerOrganizationsController> logger;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;

        public PartnerOrganizationsController(ILogger<PartnerOrganizationsController> logger, IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper)
        {
            this.logger = logger;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
        }
        [HttpPost]
        [ActionName("add")]
        [ProducesResponseType(typeof(AddPartnerResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> Add([FromBody][Required] AddPartnerOrganization request)
        {
           // Only code and name are forwarded, and the command result's Model becomes the Id of
           // the returned identifier.
           var serviceResponse = await mediator.Send(new AddPartnerOrganizationCommand(request.Code, request.Name));

            return new AddPartnerResponse(new PartnerOrganizationIdentifier { Id = serviceResponse.Model }, null).ToHttpResponse();

        }

        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(ListPartnerOrganizationstResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> List([FromQuery] Contracts.PaginationParameters request)
        {
            // The contract's page number and size are copied into the pagination type that the
            // query expects.
            var serviceResponse = await mediator.Send(new ListPartnerOrganizationsQuery(
                new PaginationParameters(request.PageNumber,  request.PageSize)
                ));

            // The whole paged result is mapped into Contracts.PagedModel, and
            // PartnerOrganizationsProfile in this folder registers the map for its items.
            return new ListPartnerOrganizationstResponse(mapper.Map<Contracts.PagedModel<ListPartnerOrganizations>>(serviceResponse.Model), null).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("remove")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(RemovePartnerOrganizationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Remove([FromBody] [Required] PartnerOrganizationIdentifier request)
        {
            var serviceResponse = await mediator.Send(new RemovePartnerOrganizationCommand(request.Id));

            // A failed removal becomes RemovePartnerOrganizationErrorResponse, the documented 422
            // case. ToErrorDetails turns the service errors into
            // RemovePartnerOrganizationErrorCode details, and the diagnostic context goes to
            // ToHttpResponse.
            if (serviceResponse.HasError)
            {
                return new RemovePartnerOrganizationErrorResponse(serviceResponse.Message, ServiceErrorResponseConverter.ToErrorDetails<RemovePartnerOrganizationErrorCode>(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse().ToHttpResponse();
        }

        [HttpPost]
        [ActionName("update")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(UpdatePartnerOrganizationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Update([FromBody][Required] UpdatePartnerOrganization request)
        {
            // ModifiedFields decides which fields change: a listed property name wraps its value
            // in DomainPartialUpdate.WithData, and an unlisted one sends null. Example:
            // ModifiedFields ["Name"] with Code "A1" and Name "North" sends null for the code and
            // WithData("North") for the name, so a value in the body alone does not mark a field
            // as modified. nameof keeps the compared strings equal to "Code" and "Name".
            var serviceResponse = await mediator.Send(new UpdatePartnerOrganizationCommand(
                request.PartnerOrganizationId,
                request.ModifiedFields.Contains(nameof(request.Code))
                    ? DomainPartialUpdate.WithData(request.Code)
                    : null,
                request.ModifiedFields.Contains(nameof(request.Name))
                    ? DomainPartialUpdate.WithData(request.Name)
                    : null
                ));

            // The error handling matches Remove, with UpdatePartnerOrganizationErrorCode as the
            // code type.
            if (serviceResponse.HasError)
            {
                return new UpdatePartnerOrganizationErrorResponse(serviceResponse.Message, ServiceErrorResponseConverter.ToErrorDetails<UpdatePartnerOrganizationErrorCode>(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse().ToHttpResponse();
        }
    }
}
