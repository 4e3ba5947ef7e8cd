/*
 * Serves the data shown on the wall: metrics, the patient list, and the detail of a single
 * patient, through three GET actions. Each action sends a MediatR query built from the session
 * user id, organizationId, the spName or spNames values and a section or patient key. When the
 * handler reports HasError, its error codes are translated by ToErrorDetails and returned in an
 * error response that receives the diagnostic context. Only ListMetrics converts its model with
 * AutoMapper, using the MetricList map in WallM1Profile. ListPatients and GetPatientDetail place
 * response.Model straight into the response, so the handler's own type is what gets serialized.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Wall.Query;
using SeldeZo.Contracts.M1.V1.Models.Wall;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using ListMetricsQuery = SeldeZo.Application.Services.Wall.Query.ListMetricsQuery;
using ListPatientsQuery = SeldeZo.Application.Services.Wall.Query.ListPatientsQuery;

namespace SeldeZo.API.Controllers.M1.V1.Wall
{
    /// <summary>
    /// Routes become api/v1/m1/wall.listMetrics, wall.listPatients and wall.getPatientDetail; the
    /// policy and CORS settings match the configuration and activities controllers.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/wall.[Action]")]
    [ApiController]
    [SwaggerControllerName("wall")]
    [ApiVersion("1")]
    [Authorize("m1.wall")]
    [EnableCors("m1wall")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class WallM1Controller : ControllerBase
    {
        private IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private IMapper mapper;
        private ILogger<WallM1Controller> logger;
        private readonly IUserSession userSession;

        public WallM1Controller(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<WallM1Controller> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <response code="200">Lista de métricas</response>
        [HttpGet]
        [ActionName("listMetrics")]
        [ProducesResponseType(typeof(ListMetricsResponse), 200)]
        [ProducesResponseType(typeof(ListMetricsErrorResponse), 422)]
        public async Task<IActionResult> ListMetrics(
            [FromQuery][Required] int organizationId,
            [FromQuery][Required] string spName,
            [FromQuery][Required] Guid[] pkSections)
        {
            // pkSections is bound from repeated query keys, so ?pkSections=A&pkSections=B yields a
            // two-element Guid array that is passed to the query as received.
            var response = await mediator.Send(
                new ListMetricsQuery(userSession.GetUserId(), organizationId, spName, pkSections)
            );

            // Handler error codes of type ListMetricsQueryErrorCode are translated to the contract
            // ListMetricsErrorCode before the error response is built.
            if (response.HasError)
                return new ListMetricsErrorResponse(response.Message, response.Errors.ToErrorDetails<ListMetricsQueryErrorCode, ListMetricsErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            // This is the only action in this controller that maps its model; it depends on the
            // MetricList and MetricEntry maps registered in WallM1Profile.
            return new ListMetricsResponse(mapper.Map<SeldeZo.Contracts.M1.V1.Models.Wall.MetricList>(response.Model), response.Message).ToHttpResponse();
        }

        /// <response code="200">Lista de pacientes</response>
        [HttpGet]
        [ActionName("listPatients")]
        [ProducesResponseType(typeof(ListPatientsResponse), 200)]
        [ProducesResponseType(typeof(ListPatientsErrorResponse), 422)]
        public async Task<IActionResult> ListPatients(
            [FromQuery][Required] int organizationId,
            [FromQuery][Required] string spName,
            [FromQuery][Required] Guid[] pkSections)
        {
            // Takes the same parameters as listMetrics and sends them in the same order, but to
            // ListPatientsQuery.
            var response = await mediator.Send(
                new ListPatientsQuery(userSession.GetUserId(), organizationId, spName, pkSections)
            );

            if (response.HasError)
                return new ListPatientsErrorResponse(response.Message, response.Errors.ToErrorDetails<ListPatientsQueryErrorCode, ListPatientsErrorCode>())
                                 .ToHttpResponse(diagnosticContext);
            // No mapping step here: the handler's model is returned as is, so changes to the
            // application model change the response shape.
            return new ListPatientsResponse(response.Model, response.Message).ToHttpResponse();
        }

        /// <response code="200">Detalle del paciente</response>
        [HttpGet]
        [ActionName("getPatientDetail")]
        [ProducesResponseType(typeof(GetPatientDetailResponse), 200)]
        [ProducesResponseType(typeof(GetPatientDetailErrorResponse), 422)]
        public async Task<IActionResult> GetPatientDetail(
            [FromQuery][Required] int organizationId,
            [FromQuery][Required] string[] spNames,
            [FromQuery][Required] int patientId)
        {
            // spNames is an array bound from repeated query keys, unlike the single spName of the
            // list actions; patientId selects the patient within organizationId.
            var response = await mediator.Send(

                new GetPatientDetailQuery(userSession.GetUserId(), organizationId, spNames, patientId)
            );
             
            if (response.HasError)
                return new GetPatientDetailErrorResponse(response.Message, response.Errors.ToErrorDetails<GetPatientDetailQueryErrorCode, GetPatientDetailErrorCode>())
                                 .ToHttpResponse(diagnosticContext);
            // As in ListPatients, the handler's model is sent as is and is not converted to a
            // contract type.
            return new GetPatientDetailResponse( response.Model, response.Message).ToHttpResponse();
        }
    }

}
