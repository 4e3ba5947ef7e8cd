/*
 * Exposes add, list, remove and update endpoints for partner organizations, and each one sends a
 * MediatR command or query. Add returns the new id wrapped in the same identifier type that remove
 * accepts. List converts the query-string paging values into the API pagination type and maps the
 * paged result through AutoMapper. Remove and update turn HasError into typed error responses and
 * otherwise return a SuccessResponse without a message. The ListPartnerOrganizations alias selects
 * the contracts model, because the application query namespace has a segment with the same name.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.AddPartnerOrganization;
using SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.RemovePartnerOrganization;
using SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.UpdatePartnerOrganization;
using SeldeZo.Application.Services.Configuration.PartnerOrganizations.Query.ListPartnerOrganizations;
using SeldeZo.Contracts;
using SeldeZo.Contracts.V2.Models.Configuration.PartnerOrganizations;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;

using ListPartnerOrganizations = SeldeZo.Contracts.V2.Models.Configuration.PartnerOrganizations.ListPartnerOrganizations;
namespace SeldeZo.API.Controllers.V2.Configuration.PartnerOrganizations
{
    /// <summary>
    /// Operações de consulta e gerenciamento de organizações parceiras
    /// </summary>
    [Authorize("organization.partnerOrganization")]
    [ApiVersion("2")]
    [Route("api/v{version:apiVersion}/configuration/partnerOrganizations.[Action]")]
    [ApiController]
    [SwaggerControllerName("configuration/partnerOrganizations")]
    public class PartnerOrganizationsController : ControllerBase
    {
        private readonly ILogger<PartnerOrganizationsController> logger;
        private readonly IMediator mediator;
        /// <summary>
        /// Only the remove and update error paths pass this to ToHttpResponse.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Only List uses this, to map the paged query result into contract models.
        /// </summary>
        private readonly IMapper mapper;
        public PartnerOrganizationsController(
            ILogger<PartnerOrganizationsController> logger,
            IMediator mediator, IDiagnosticContext diagnosticContext,
            IMapper mapper)
        {
            this.logger = logger;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
        }


        /// <summary>
        /// Adiciona uma instituição parceira
        /// </summary>                
        /// <returns></returns>
        [HttpPost]
        [ActionName("add")]
        [ProducesResponseType(typeof(AddPartnerResponse), 200)]
        public async Task<IActionResult> Add([FromBody][Required]AddPartnerOrganization request)
        {
            // Only code and name are sent to the handler. Its Model is taken as the new
            // organization's id.
            var response =
                await mediator.Send(new AddPartnerOrganizationCommand(request.Code, request.Name));
                        
            // The id is wrapped in PartnerOrganizationIdentifier, the same body type that Remove
            // accepts, so the returned value can be posted straight back to remove.
            return new AddPartnerResponse(new PartnerOrganizationIdentifier
                { Id = response.Model })
                .ToHttpResponse();        
        }

        /// <summary>
        /// Obtem a lista de instituições parceiras
        /// </summary>                
        /// <returns></returns>
        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(ListPartnerOrganizationstResponse), 200)]
        public async Task<IActionResult> List(
            [FromQuery]PaginationParameters request)
        {
            // Page number and size are copied into API.Pagination.PaginationParameters. The
            // global:: prefix is needed because, inside the SeldeZo.API namespace, a bare
            // API.Pagination would first be looked up under SeldeZo.API.
            var response =
                await mediator.Send(
                    new ListPartnerOrganizationsQuery(
                        new global::API.Pagination.PaginationParameters(request.PageNumber,
                        request.PageSize)));

            // The paged application model is mapped to PagedModel of the contract list item. Each
            // item is mapped with the PartnerOrganizationsProfile map.
            return new ListPartnerOrganizationstResponse(
                mapper.Map<PagedModel<ListPartnerOrganizations>>(
                    response.Model))
                .ToHttpResponse();
        }

        /// <summary>
        /// Remove uma instituição parceira
        /// </summary>                
        /// <returns></returns>
        [HttpPost]
        [ActionName("remove")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RemovePartnerOrganizationErrorResponse), 422)]
        public async Task<IActionResult> Remove(
            [FromBody][Required]PartnerOrganizationIdentifier request)
        {
            // Only the identifier's Id reaches the command.
            var response =
                await mediator.Send(
                    new RemovePartnerOrganizationCommand(
                        request.Id));                

            // HasError selects the 422-declared error type. Without an error, the result is a
            // plain success.
            if (response.HasError)
            {
                // Errors are typed by RemovePartnerOrganizationErrorCode, with unknown_error as
                // the default code.
                return new RemovePartnerOrganizationErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<RemovePartnerOrganizationErrorCode>(
                        defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // The success response is built without the handler's message, so callers receive no
            // message text from the handler.
            return new SuccessResponse()
                .ToHttpResponse();
        }

        /// <summary>
        /// Altera uma instituição parceira
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("update")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdatePartnerOrganizationErrorResponse), 422)]
        public async Task<IActionResult> Update(
            [FromBody][Required]UpdatePartnerOrganization request)
        {
            
            // Code and name are sent only when their property names appear in ModifiedFields. For
            // example, ModifiedFields ["Name"] sends name as WithData(request.Name) and code as
            // null. A listed field with a null value is still wrapped, which keeps "set to null"
            // distinct from "not modified".
            var response = await mediator.Send(
                new UpdatePartnerOrganizationCommand(request.PartnerOrganizationId,
                    code: request.ModifiedFields.Contains(nameof(request.Code)) ? DomainPartialUpdate.WithData(request.Code) : null, 
                    name: request
                    .ModifiedFields.Contains(nameof(request.Name)) ? DomainPartialUpdate.WithData(request.Name) : null));

            // Error handling matches Remove, but the details are typed by
            // UpdatePartnerOrganizationErrorCode.
            if (response.HasError)
            {
                return new UpdatePartnerOrganizationErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<UpdatePartnerOrganizationErrorCode>(
                        defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // As with Remove, success carries no message.
            return new SuccessResponse()
                .ToHttpResponse();
        }
    }
}
