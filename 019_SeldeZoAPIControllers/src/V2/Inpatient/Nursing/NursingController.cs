/*
 * Serves the V2 inpatient nursing read endpoints: an organization's areas, the patients and beds
 * of an area, its occupied beds, and one patient's detail. Each action wraps its query-string id
 * in an application query and sends it through MediatR. Every action except the area list also
 * adds the caller's user id from the session. The result is branched on HasError: a failure
 * becomes an error response with the message and converted error details, and a success is mapped
 * by AutoMapper into contract models inside a response object. ToHttpResponse then turns either
 * one into the action result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using GetInpatientAreasByOrganizationQuery = SeldeZo.Application.Services.Inpatient.Nursing.Query.GetInpatientAreasByOrganization.GetInpatientAreasByOrganizationQuery;
using GetPatientDetailQuery = SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail.GetPatientDetailQuery;
using GetPatientDetailQueryErrorCode = SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail.GetPatientDetailQueryErrorCode;
using GetPatientsListByInpatientAreaQuery = SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea.GetPatientsListByInpatientAreaQuery;
using GetPatientsListByInpatientAreaQueryErrorCode = SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea.GetPatientsListByInpatientAreaQueryErrorCode;
using ListOccupiedBedsQuery = SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds.ListOccupiedBedsQuery;
using ListOccupiedBedsQueryErrorCode = SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds.ListOccupiedBedsQueryErrorCode;
using GetInpatientAreasErrorCode = SeldeZo.Contracts.V2.Models.Inpatient.Nursing.GetInpatientAreasErrorCode;
using GetInpatientAreasByOrganizationResponse = SeldeZo.Contracts.V2.Models.Inpatient.Nursing.GetInpatientAreasByOrganizationResponse;
using GetInpatientAreasByOrganizationErrorResponse = SeldeZo.Contracts.V2.Models.Inpatient.Nursing.GetInpatientAreasByOrganizationErrorResponse;
using GetPatientsListByInpatientAreaResponse = SeldeZo.Contracts.V2.Models.Inpatient.Nursing.GetPatientsListByInpatientAreaResponse;
using GetPatientsListErrorCode = SeldeZo.Contracts.V2.Models.Inpatient.Nursing.GetPatientsListErrorCode;
using GetPatientsListByInpatientAreaErrorResponse = SeldeZo.Contracts.V2.Models.Inpatient.Nursing.GetPatientsListByInpatientAreaErrorResponse;
using GetInpatientDetailResponse = SeldeZo.Contracts.V2.Models.Inpatient.Nursing.GetInpatientDetailResponse;
using GetInpatientDetailErrorCode = SeldeZo.Contracts.V2.Models.Inpatient.Nursing.GetInpatientDetailErrorCode;
using GetInpatientDetailErrorResponse = SeldeZo.Contracts.V2.Models.Inpatient.Nursing.GetInpatientDetailErrorResponse;
using ListOccupiedBedsResponse = SeldeZo.Contracts.V2.Models.Inpatient.ListOccupiedBedsResponse;
using ListOccupiedBedsErrorCode = SeldeZo.Contracts.Obsolete.V2.Models.Inpatient.Nursing.ListOccupiedBedsErrorCode;
using ListOccupiedBedsErrorResponse = SeldeZo.Contracts.V2.Models.Inpatient.ListOccupiedBedsErrorResponse;
using ListBedsByInpatientAreaQuery = SeldeZo.Application.Services.Inpatient.Nursing.Query.ListBedsByInpatientArea.ListBedsByInpatientAreaQuery;
using ListBedsByInpatientAreaQueryErrorCode = SeldeZo.Application.Services.Inpatient.Nursing.Query.ListBedsByInpatientArea.ListBedsByInpatientAreaQueryErrorCode;
using ListBedsByInpatientAreaErrorCode = SeldeZo.Contracts.Obsolete.V2.Models.Inpatient.Nursing.ListBedsByInpatientAreaErrorCode;
using SeldeZo.Contracts.V2.Models.Inpatient.Nursing;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using SeldeZo.Contracts.V2.Models.Inpatient;

namespace SeldeZo.API.Controllers.V2.Inpatient.Nursing
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, not its C# name, so under
    /// version 2 the occupied-bed action is served at api/v2/inpatient/nursing.listOccupiedBeds.
    /// The policy below applies to every action in the class.
    /// </summary>
    [Route("api/v{version:apiVersion}/inpatient/nursing.[Action]")]
    [ApiController]
    [SwaggerControllerName("inpatient/nursing")]
    [ApiVersion("2")]
    [Authorize(Policy = "inpatient.nursing")]
    public class NursingController : ControllerBase
    {
        private IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private IMapper mapper;
        private ILogger<NursingController> logger;
        /// <summary>
        /// Read on each request to get the caller's user id, which four of the five queries carry.
        /// </summary>
        private readonly IUserSession userSession;

        public NursingController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, ILogger<NursingController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Recupera la lista de áreas de hospitalización de la organización.
        /// </summary>
        [HttpGet]
        [ActionName("listInpatientAreasByOrganization")]
        [ProducesResponseType(typeof(GetInpatientAreasByOrganizationResponse), 200)]
        [ProducesResponseType(typeof(GetInpatientAreasByOrganizationErrorResponse), 422)]
        public async Task<IActionResult> GetInpatientAreasByOrganization([FromQuery][Required]int organizationId)
        {
            // Only the organization id goes into this query; unlike the other actions, no session
            // user id is passed.
            var result = await mediator.Send(new GetInpatientAreasByOrganizationQuery(organizationId));

            // The switch binds the result to x for the error test, and the default arm uses result
            // directly, which is the same object. This action uses the single-type-argument form
            // of ToErrorDetails with only the contract error code, while the others also name the
            // query's error-code type.
            return result switch
            {
                var x when x.HasError =>
                    new GetInpatientAreasByOrganizationErrorResponse(x.Message,
                            x.Errors.ToErrorDetails<GetInpatientAreasErrorCode>()).ToHttpResponse(diagnosticContext),
                _ => new GetInpatientAreasByOrganizationResponse(mapper.Map<List<InpatientArea>>(result.Model),
                        result.Message).ToHttpResponse()
            };
        }

        /// <summary>
        /// Recupera la lista de pacientes de un area de hospitalización.
        /// </summary>
        [HttpGet]
        [ActionName("listPatientsByInpatientArea")]
        [ProducesResponseType(typeof(GetPatientsListByInpatientAreaResponse), 200)]
        [ProducesResponseType(typeof(GetPatientsListByInpatientAreaErrorResponse), 422)]
        public async Task<IActionResult> GetPatientsListByInpatientArea([FromQuery][Required]int inpatientAreaId)
        {
            // The area id from the query string goes in together with the session user id, and the
            // controller checks neither of them itself.
            var result = await mediator.Send(new GetPatientsListByInpatientAreaQuery(inpatientAreaId, userSession.GetUserId()));

            return result switch
            {
                var x when x.HasError => new GetPatientsListByInpatientAreaErrorResponse(x.Message,
                                              x.Errors.ToErrorDetails<GetPatientsListByInpatientAreaQueryErrorCode, GetPatientsListErrorCode>())
                        .ToHttpResponse(diagnosticContext),
                _ => new GetPatientsListByInpatientAreaResponse(mapper.Map<List<HospitalizedPatient>>(result.Model),
                        result.Message).ToHttpResponse()
            };
        }

        /// <summary>
        /// Recupera el detalle de un paciente en hospitalización.
        /// </summary>
        [HttpGet]
        [ActionName("getInpatientDetail")]
        [ProducesResponseType(typeof(GetInpatientDetailResponse), 200)]
        [ProducesResponseType(typeof(GetInpatientDetailErrorResponse), 422)]
        public async Task<IActionResult> GetInpatientDetail([FromQuery][Required]Guid inpatientId)
        {
            // The patient is identified by a Guid, unlike the int ids of the other actions. With
            // ApiController, a value that cannot be parsed as a Guid fails model binding and gets
            // an automatic 400 before this line runs.
            var result = await mediator.Send(new GetPatientDetailQuery(inpatientId, userSession.GetUserId()));

            return result switch
            {
                var x when x.HasError => new GetInpatientDetailErrorResponse(x.Message,
                                             x.Errors.ToErrorDetails<GetPatientDetailQueryErrorCode, GetInpatientDetailErrorCode>())
                        .ToHttpResponse(diagnosticContext),
                _ => new GetInpatientDetailResponse(mapper.Map<HospitalizedPatientDetail>(result.Model),
                        result.Message).ToHttpResponse()
            };
        }

        /// <summary>
        /// Recupera la lista de camas ocupadas de un area de hospitalización.
        /// </summary>
        [HttpGet]
        [ActionName("listOccupiedBeds")]
        [ProducesResponseType(typeof(ListOccupiedBedsResponse), 200)]
        [ProducesResponseType(typeof(ListOccupiedBedsErrorResponse), 422)]
        public async Task<IActionResult> ListOccupiedBeds([FromQuery][Required]int inpatientAreaId)
        {
            var result = await mediator.Send(new ListOccupiedBedsQuery(inpatientAreaId, userSession.GetUserId()));

            // The destination is written with its full name because, inside this class, the simple
            // name ListOccupiedBeds resolves to this action method rather than the contract type.
            // The contract error-code type for this action is aliased from the Contracts.Obsolete
            // namespace.
            return result switch
            {
                var x when x.HasError => new ListOccupiedBedsErrorResponse(x.Message,
                            x.Errors.ToErrorDetails<ListOccupiedBedsQueryErrorCode, ListOccupiedBedsErrorCode>())
                        .ToHttpResponse(diagnosticContext),
                _ => new ListOccupiedBedsResponse(mapper.Map<List<Contracts.V2.Models.Inpatient.ListOccupiedBeds>>(result.Model), result.Message).ToHttpResponse()
            };
        }
        
        /// <summary>
        /// Recupera la lista de camas de un area de hospitalización.
        /// </summary>
        [HttpGet]
        [ActionName("listBedsByInpatientArea")]
        [ProducesResponseType(typeof(ListBedsByInpatientAreaResponse), 200)]
        [ProducesResponseType(typeof(ListBedsByInpatientAreaErrorResponse), 422)]
        public async Task<IActionResult> ListBedsByInpatientArea([FromQuery][Required]int inpatientAreaId)
        {
            // As in the other area-scoped actions, the area id and the session user id go into the
            // query unchanged.
            var result = await mediator.Send(new ListBedsByInpatientAreaQuery(inpatientAreaId, userSession.GetUserId()));

            // The full contract type name is needed for the same reason as in ListOccupiedBeds,
            // because this method shares the type's simple name. Its contract error-code type also
            // comes from the Contracts.Obsolete namespace.
            return result switch
            {
                var x when x.HasError => new ListBedsByInpatientAreaErrorResponse(x.Message,
                            x.Errors.ToErrorDetails<ListBedsByInpatientAreaQueryErrorCode, ListBedsByInpatientAreaErrorCode>())
                        .ToHttpResponse(diagnosticContext),
                _ => new ListBedsByInpatientAreaResponse(mapper.Map<List<Contracts.V2.Models.Inpatient.Nursing.ListBedsByInpatientArea>>(result.Model), result.Message).ToHttpResponse()
            };
        }
    }
}
