/*
 * Provides version 3 create and search endpoints for work locals, restricted to authenticated
 * users. Each action sends a MediatR request built from its input. Create returns an error
 * response when the result reports HasError, and otherwise a success response holding the created
 * model. Search maps the returned domain list to contract WorkLocal models with AutoMapper before
 * responding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.OccupationalHealthcare.WorkLocal.Command.CreateWorkLocal;
using SeldeZo.Application.Services.OccupationalHealthcare.WorkLocal.Query.SearchWorkLocals;
using SeldeZo.Contracts.V3.Models.OccupationalHealthcare.WorkLocals;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.V3.OccupationalHealthcare
{
    /// <summary>
    /// The endpoints resolve to api/v3/occupationalHealthcare/workLocals.create and
    /// workLocals.search.
    /// </summary>
    [Route("api/v{version:apiVersion}/occupationalHealthcare/workLocals.[Action]")]
    [ApiController]
    [SwaggerControllerName("occupationalHealthcare/workLocals")]
    [ApiVersion("3")]
    [Authorize]
    public class WorkLocalsController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        private readonly IDiagnosticContext diagnosticContext;
        
        public WorkLocalsController(IMediator mediator, IMapper mapper, IDiagnosticContext diagnosticContext)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
        }
        
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateWorkLocalResponse), 200)]
        [ProducesResponseType(typeof(CreateWorkLocalErrorResponse), 422)]
        public async Task<IActionResult> CreateWorkLocal([FromBody, Required] CreateWorkLocal request)
        {
            // Only Code and Name reach the command.
            var response = await mediator.Send(new CreateWorkLocalCommand(request.Code, request.Name));
            
            if (response.HasError)
            {
                // The error details are typed by CreateWorkLocalErrorCode; diagnosticContext is
                // used only here.
                return new CreateWorkLocalErrorResponse(response.Message, response.Errors.ToErrorDetails<CreateWorkLocalErrorCode>()).ToHttpResponse(diagnosticContext);
            }
            
            // On success, the model is returned without mapping.
            return new CreateWorkLocalResponse(response.Model, response.Message).ToHttpResponse();
        }
        
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchWorkLocalsResponse), 200)]
        public async Task<IActionResult> SearchWorkLocals([FromQuery] string code)
        {
            // If code is omitted from the query string, it arrives here as null.
            var response = await mediator.Send(new SearchWorkLocalsQuery(code));
            
            // This relies on the WorkLocal map in the organizations profile.
            return new SearchWorkLocalsResponse(mapper.Map<List<Contracts.V3.Models.OccupationalHealthcare.WorkLocals.WorkLocal>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
