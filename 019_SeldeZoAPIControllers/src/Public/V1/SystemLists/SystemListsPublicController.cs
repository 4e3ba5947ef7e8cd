/*
 * Serves authenticated, read-only public endpoints that return system lists: specialties, clinical
 * procedure classifications and the clinical procedures of one classification. Each action sends a
 * query through MediatR and maps the result model with AutoMapper to the public list types. It
 * then wraps that list and the result message in a response object that builds the HTTP result.
 * The two classification-related queries also carry the current user's id from the session, and
 * only the procedures action has an error path.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedureClassifications;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedures;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListSpecialties;
using SeldeZo.Contracts.Public.V1.Models.Shared.SystemLists;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.Public.V1.SystemLists
{
    /// <summary>
    /// The [Action] token takes each action's ActionName, so with version 1 the specialties list is
    /// served at api/v1/public/shared/systemLists.listSpecialties.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/shared/systemLists.[Action]")]
    [ApiController]
    [SwaggerControllerName("shared/systemLists")]
    [ApiVersion("1")]
    [Authorize]
    [ApiExplorerSettings(GroupName = "public")]
    public class SystemListsPublicController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly IUserSession userSession;

        public SystemListsPublicController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper , IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        [HttpGet]
        [ActionName("listSpecialties")]
        [ProducesResponseType(typeof(ListSpecialtiesResponse), 200)]

        public async Task<IActionResult> ListSpecialties()
        {
            // The specialties query carries no user id, and its result is wrapped without an error
            // check.
            var result = await mediator.Send(new ListSpecialtiesQuery());


            return new ListSpecialtiesResponse(
                mapper.Map<List<ListSpecialty>>(result.Model), result.Message)
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listClinicalProcedureClassifications")]
        [ProducesResponseType(typeof(ListClinicalProcedureClassificationsResponse), 200)]

        public async Task<IActionResult> ListClinicalProcedureClassifications()
        {
            var result = await mediator.Send(new ListClinicalProcedureClassificationsQuery(userSession.GetUserId()));


            return new ListClinicalProcedureClassificationsResponse(
                    mapper.Map<List<ListClinicalProcedureClassification>>(result.Model)
                    , result.Message
                )
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listClinicalProcedures")]
        [ProducesResponseType(typeof(ListClinicalProceduresResponse), 200)]
        [ProducesResponseType(typeof(ListClinicalProceduresErrorResponse), 422)]
        public async Task<IActionResult> ListClinicalProcedures([FromQuery] [Required] int clinicalProcedureClassificationId)
        {
            var result = await mediator.Send(new ListClinicalProceduresQuery(clinicalProcedureClassificationId, userSession.GetUserId()));

            // On error, the query's own error codes are converted to the public
            // ListClinicalProceduresErrorCode values and returned in the error response, which is
            // built with the diagnostic context. The ProducesResponseType attributes declare
            // status 422 for this case.
            if (result.HasError)
            {
                return new ListClinicalProceduresErrorResponse(result.Message,
                        result.Errors.ToErrorDetails<ListClinicalProceduresQueryErrorCode, ListClinicalProceduresErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            // On success, the procedures of the requested classification are mapped to
            // ListClinicalProcedure items.
            return new ListClinicalProceduresResponse(
                    mapper.Map<List<ListClinicalProcedure>>(result.Model)
                    , result.Message
                )
                .ToHttpResponse();
        }
    }
}
