/*
 * Exposes creation and search of professional categories over HTTP. Each request becomes a MediatR
 * command or query, and the handler's result is shaped into a response. Create forwards only the
 * name and branches on the result's error flag. On failure it returns a typed error response built
 * with the diagnostic context; on success it returns the handler's model unmapped. Search forwards
 * the optional name filter and maps the returned model to a list of contract categories with
 * AutoMapper before wrapping it.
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
using SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalCategory.Query.SearchProfessionalCategories;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalCategories;
using SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalCategory.Command.CreateProfessionalCategory;

namespace SeldeZo.API.Controllers.V3.OccupationalHealthcare
{
    /// <summary>
    /// The [Action] token is filled from each ActionName, so with version 3 the search endpoint is
    /// GET api/v3/occupationalHealthcare/professionalCategories.search; [Authorize] applies to
    /// every action here.
    /// </summary>
    [Route("api/v{version:apiVersion}/occupationalHealthcare/professionalCategories.[Action]")]
    [ApiController]
    [SwaggerControllerName("occupationalHealthcare/professionalCategories")]
    [ApiVersion("3")]
    [Authorize]
    public class ProfessionalCategoriesController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        private readonly IDiagnosticContext diagnosticContext;

        public ProfessionalCategoriesController(IMediator mediator, IMapper mapper, IDiagnosticContext diagnosticContext)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateProfessionalCategoryResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreateProfessionalCategoryErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CreateProfessionalCategory([FromBody, Required] CreateProfessionalCategory request)
        {
            // Only Name is passed on; with [ApiController], a missing or invalid body is rejected
            // with 400 before this line runs.
            var result = await mediator.Send(new CreateProfessionalCategoryCommand(request.Name));

            if (result.HasError)
            {
                // Handler errors become details typed by the category error-code enum, with
                // "unknown_error" passed along, and the diagnostic context is handed in only on
                // this failure path.
                return new CreateProfessionalCategoryErrorResponse(result.Message, result.Errors
                .ToErrorDetails<CreateProfessionalCategoryErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new CreateProfessionalCategoryResponse(result.Model, result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchProfessionalCategoriesResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> SearchProfessionalCategorys([FromQuery] string name)
        {
            // name is not required and may bind as null; it reaches the query unchanged.
            var result = await mediator.Send(new SearchProfessionalCategoriesQuery(name));

            return new SearchProfessionalCategoriesResponse(mapper.Map<List<Contracts.V3.Models.OccupationalHealthcare.ProfessionalCategories.ProfessionalCategory>>(result.Model),
                result.Message).ToHttpResponse();
        }
    }
}
