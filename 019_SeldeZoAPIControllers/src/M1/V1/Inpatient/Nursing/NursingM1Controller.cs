/*
 * Exposes the inpatient nursing read endpoints of the M1 API version 1. Each action builds a
 * MediatR query from its query-string argument and, except for the areas lookup, adds the current
 * user's ID from the session. It then checks the service result's HasError flag. On error it wraps
 * the message and converted error details in an error response rendered with the Serilog
 * diagnostic context. On success it maps the result model to contract types through AutoMapper,
 * using the maps in NursingInpatientProfile, and renders a success response. Routes take the form
 * api/v1/m1/inpatient/nursing.<actionName>, and all actions share one authorization policy.
 */
using AutoMapper;
using MediatR;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetInpatientAreasByOrganization;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListBedsByInpatientArea;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds;
using SeldeZo.Contracts.M1.V1.Models.Inpatient;
using SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing;
using Serilog;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace SeldeZo.API.Controllers.M1.V1.Inpatient.Nursing
{
    /// <summary>
    /// Controller of Inpatient Nursing
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/inpatient/nursing.[Action]")]
    [ApiController]
    [SwaggerControllerName("inpatient/nursing")]
    [ApiExplorerSettings(GroupName = "m1")]
    [ApiVersion("1")]
    [Authorize("m1.inpatient.nursing")]
    public class NursingM1Controller : ControllerBase
    {
        /// <summary>
        /// Mediator
        /// </summary>
        IMediator _mediator;

        /// <summary>
        /// Diagnostic Object
        /// </summary>
        private readonly IDiagnosticContext _diagnosticContext;

        /// <summary>
        /// AutoMapper
        /// </summary>
        IMapper _mapper;

        /// <summary>
        /// Logger
        /// </summary>
        ILogger<NursingM1Controller> _logger;

        /// <summary>
        /// UserSession
        /// </summary>
        private readonly IUserSession _userSession;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mediator"></param>
        /// <param name="diagnosticContext"></param>
        /// <param name="mapper"></param>
        /// <param name="logger"></param>
        /// <param name="userSession"></param>
        public NursingM1Controller(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, ILogger<NursingM1Controller> logger, IUserSession userSession)
        {
            // All five dependencies come from dependency injection. The diagnostic context is used
            // only on the error paths, and the logger is stored but not called by any action here.
            this._mediator = mediator;
            _diagnosticContext = diagnosticContext;
            this._mapper = mapper;
            this._logger = logger;
            _userSession = userSession;
        }

        /// <summary>
        /// Gets the inpatient areas by organization
        /// </summary>
        /// <param name="organizationId"></param>
        /// <response code="200">Successful request.</response>
        ///<response code="422">Bad request.</response>
        /// <returns></returns>
        [HttpGet]
        [ActionName("listInpatientAreasByOrganization")]
        [ProducesResponseType(typeof(GetInpatientAreasByOrganizationResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetInpatientAreasByOrganizationErrorResponse), StatusCodes.Status422UnprocessableEntity)]

        public async Task<IActionResult> GetInpatientAreasByOrganization([FromQuery][Required] int organizationId)
        {
            // This is the only query built without the session user ID; only the organization ID
            // is passed.
            var serviceResponse = await _mediator.Send(new GetInpatientAreasByOrganizationQuery(organizationId));

            // When HasError is set, the error branch returns early and the Model is never mapped.
            if (serviceResponse.HasError)
            {
                // Errors are converted with ToErrorDetails using the GetInpatientAreasErrorCode
                // type and the literal "unknown_error". The diagnostic context is handed to
                // ToHttpResponse on this path.
                return new GetInpatientAreasByOrganizationErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<GetInpatientAreasErrorCode>("unknown_error")).ToHttpResponse(_diagnosticContext);
            }

            // Maps Model to a List of contract InpatientArea; the per-element conversion relies on
            // the InpatientArea map in the profile.
            return new GetInpatientAreasByOrganizationResponse(_mapper.Map<System.Collections.Generic.List<SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.InpatientArea>>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Gets the patients list by a inpatient area
        /// </summary>
        /// <param name="inpatientAreaId"></param>
        /// <response code="200">Successful request.</response>
        ///<response code="422">Bad request.</response>
        /// <returns></returns>
        [HttpGet]
        [ActionName("listPatientsByInpatientArea")]
        [ProducesResponseType(typeof(GetPatientsListByInpatientAreaResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetPatientsListByInpatientAreaErrorResponse), StatusCodes.Status422UnprocessableEntity)]

        public async Task<IActionResult> GetPatientsListByInpatientArea([FromQuery][Required] int inpatientAreaId)
        {
            // The user ID is read from the session on each call and sent along with the area ID.
            var serviceResponse = await _mediator.Send(new GetPatientsListByInpatientAreaQuery(inpatientAreaId, _userSession.GetUserId()));

            if (serviceResponse.HasError)
            {
                // Unlike the areas action, two type parameters are given: the query-layer error
                // code type and the contract error code type.
                return new GetPatientsListByInpatientAreaErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<GetPatientsListByInpatientAreaQueryErrorCode, GetPatientsListErrorCode>("unknown_error")).ToHttpResponse(_diagnosticContext);
            }

            // Each element is converted with the HospitalizedPatient map, which in turn uses the
            // nested HospitalizationWarning map for that member type.
            return new GetPatientsListByInpatientAreaResponse(_mapper.Map<System.Collections.Generic.List<SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.HospitalizedPatient>>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get Inpatient detail
        /// </summary>
        /// <param name="inpatientId"></param>
        /// <response code="200">Successful request.</response>
        ///<response code="422">Bad request.</response>
        /// <returns></returns>
        [HttpGet]
        [ActionName("getInpatientDetail")]
        [ProducesResponseType(typeof(GetInpatientDetailResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetInpatientDetailErrorResponse), StatusCodes.Status422UnprocessableEntity)]

        public async Task<IActionResult> GetInpatientDetail([FromQuery][Required] Guid inpatientId)
        {
            // The inpatient is identified by a Guid, while the other actions take int IDs.
            var serviceResponse = await _mediator.Send(new GetPatientDetailQuery(inpatientId, _userSession.GetUserId()));

            if (serviceResponse.HasError)
            {
                // Same error pattern as the list actions, with the detail query and contract error
                // code types.
                return new GetInpatientDetailErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<GetPatientDetailQueryErrorCode, GetInpatientDetailErrorCode>("unknown_error")).ToHttpResponse(_diagnosticContext);
            }

            // Maps a single object rather than a list. The generic argument of ToHttpResponse
            // names the contract detail type explicitly, where the first two actions call it
            // without one.
            return new GetInpatientDetailResponse(_mapper.Map<SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.HospitalizedPatientDetail>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse<SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.HospitalizedPatientDetail>();
        }

        /// <summary>
        /// Gets the occupied beds by a inpatient area
        /// </summary>
        /// <param name="inpatientAreaId"></param>
        /// <response code="200">Successful request.</response>
        ///<response code="422">Bad request.</response>
        /// <returns></returns>
        [HttpGet]
        [ActionName("listOccupiedBeds")]
        [ProducesResponseType(typeof(ListOccupiedBedsResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ListOccupiedBedsErrorResponse), StatusCodes.Status422UnprocessableEntity)]

        public async Task<IActionResult> ListOccupiedBeds([FromQuery][Required] int inpatientAreaId)
        {
            // Same inputs as listPatientsByInpatientArea, an area ID plus the session user ID, but
            // a different query.
            var serviceResponse = await _mediator.Send(new ListOccupiedBedsQuery(inpatientAreaId, _userSession.GetUserId()));

            if (serviceResponse.HasError)
            {
                // Error details use the ListOccupiedBeds query and contract error code types, with
                // the same "unknown_error" literal.
                return new ListOccupiedBedsErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<ListOccupiedBedsQueryErrorCode, ListOccupiedBedsErrorCode>("unknown_error")).ToHttpResponse(_diagnosticContext);
            }

            // The target element type comes from the Inpatient contracts namespace; its BedPatient
            // members are converted through the nested map in the profile.
            return new ListOccupiedBedsResponse(_mapper.Map<System.Collections.Generic.List<SeldeZo.Contracts.M1.V1.Models.Inpatient.ListOccupiedBeds>>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse<System.Collections.Generic.List<SeldeZo.Contracts.M1.V1.Models.Inpatient.ListOccupiedBeds>>();
        }



        /// <summary>
        /// Gets the beds by a inpatient area
        /// </summary>
        /// <param name="inpatientAreaId"></param>
        /// <response code="200">Successful request.</response>
        ///<response code="422">Bad request.</response>
        /// <returns></returns>
        [HttpGet]
        [ActionName("listBedsByInpatientArea")]
        [ProducesResponseType(typeof(ListBedsByInpatientAreaResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ListBedsByInpatientAreaErrorResponse), StatusCodes.Status422UnprocessableEntity)]

        public async Task<IActionResult> ListBedsByInpatientArea([FromQuery][Required] int inpatientAreaId)
        {
            // Sends the bed listing query for the area together with the session user ID.
            var serviceResponse = await _mediator.Send(new ListBedsByInpatientAreaQuery(inpatientAreaId, _userSession.GetUserId()));

            if (serviceResponse.HasError)
            {
                // Error path, with the ListBedsByInpatientArea query and contract error code types
                // passed to ToErrorDetails.
                return new ListBedsByInpatientAreaErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<ListBedsByInpatientAreaQueryErrorCode, ListBedsByInpatientAreaErrorCode>("unknown_error")).ToHttpResponse(_diagnosticContext);
            }

            // Maps to a List of the Nursing contract ListBedsByInpatientArea; the profile
            // registers only the top-level type for this one.
            return new ListBedsByInpatientAreaResponse(_mapper.Map<System.Collections.Generic.List<SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.ListBedsByInpatientArea>>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse<System.Collections.Generic.List<SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing.ListBedsByInpatientArea>>();
        }
    }
}
