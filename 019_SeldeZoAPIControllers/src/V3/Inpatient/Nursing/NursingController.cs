/*
 * Serves five read-only GET endpoints for inpatient nursing: the care areas of an organization,
 * the patients of an area, one patient's detail, the occupied beds of an area and all beds of an
 * area. Every action follows the same path. It builds a MediatR query from query-string values and
 * sends it. On HasError it wraps the result's message and errors in an error response written with
 * the diagnostic context. Otherwise it maps the result model to a contract type with AutoMapper
 * and wraps it in a success response. The maps it uses are declared in NursingInpatientProfile, so
 * a new contract type here needs a map there.
 */
using API.Configuration.Helpers;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using System;
using API.Responses;
using API.Services.Responses;
using SeldeZo.Application.Services.Inpatient.Nursing;
using SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Nursing;
using SeldeZo.Contracts.V3.Models.Inpatient.Nursing;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetInpatientAreasByOrganization;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail;
using SeldeZo.Contracts.V3.Models.Inpatient;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListBedsByInpatientArea;

namespace SeldeZo.API.Controllers.V3.Inpatient.Nursing
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, giving routes such as
    /// api/v3/inpatient/nursing.listOccupiedBeds, so renaming an ActionName changes the public URL;
    /// every action requires the "inpatient.nursing" policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/inpatient/nursing.[Action]")]
    [ApiController]
    [SwaggerControllerName("inpatient/nursing")]
    [ApiVersion("3")]
    [Authorize("inpatient.nursing")]
    public class NursingController : ControllerBase {
        private IMediator mediator;
        /// <summary>
        /// Used only on the error paths, where it is handed to ToHttpResponse.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        private IMapper mapper;
        private Microsoft.Extensions.Logging.ILogger<NursingController> logger;
        /// <summary>
        /// Supplies the caller's user id, which every query except the organization-areas one
        /// receives.
        /// </summary>
        private readonly IUserSession userSession;

        public NursingController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, Microsoft.Extensions.Logging.ILogger<NursingController> logger, IUserSession userSession) {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

		/// <summary>
		/// Returns the inpatient areas of one organization as a list of contract InpatientArea
		/// items.
		/// </summary>
		[HttpGet]
		[ActionName("listInpatientAreasByOrganization")]
		[ProducesResponseType(typeof(GetInpatientAreasByOrganizationResponse), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(GetInpatientAreasByOrganizationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
		public async Task<IActionResult> GetInpatientAreasByOrganization([FromQuery, Required] int organizationId)
		{
			// Only the organization id goes into this query; unlike the other actions, no user id
			// is sent.
			var response = await this.mediator.Send(new GetInpatientAreasByOrganizationQuery(organizationId));
			if (response.HasError)
			{
				// Here ToErrorDetails takes a single error-code type and "unknown_error" as its
				// default code; the 422 entry above documents this response for the API
				// description.
				return new GetInpatientAreasByOrganizationErrorResponse(response.Message, response.Errors.ToErrorDetails<GetInpatientAreasErrorCode>("unknown_error"))
					.ToHttpResponse(diagnosticContext);
			}

			// The model is mapped as a list, so the query must return a sequence of query-layer
			// InpatientArea items.
			return new GetInpatientAreasByOrganizationResponse(mapper.Map<List<SeldeZo.Contracts.V3.Models.Inpatient.Nursing.InpatientArea>>(response.Model), response.Message)
				.ToHttpResponse();
		}

        /// <summary>
        /// Lists the hospitalized patients of one inpatient area for the current user.
        /// </summary>
        [HttpGet]
		[ActionName("listPatientsByInpatientArea")]
        [ProducesResponseType(typeof(GetPatientsListByInpatientAreaResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetPatientsListByInpatientAreaErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetPatientsListByInpatientArea([FromQuery, Required] int inpatientAreaId, [FromQuery] bool getInpatientRequests)
        {
			var response = await this.mediator.Send(new GetPatientsListByInpatientAreaQuery(inpatientAreaId, userSession.GetUserId()));
            if (response.HasError)
            {
                // ToErrorDetails takes two enum types here, the query's error codes and the
                // contract's, with the same "unknown_error" default.
                return new GetPatientsListByInpatientAreaErrorResponse(response.Message, response.Errors.ToErrorDetails<GetPatientsListByInpatientAreaQueryErrorCode, GetPatientsListErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Each patient's warnings are converted through the HospitalizationWarning map in the
            // profile.
            return new GetPatientsListByInpatientAreaResponse(mapper.Map<List<SeldeZo.Contracts.V3.Models.Inpatient.Nursing.HospitalizedPatient>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Fetches one hospitalized patient by its GUID; unlike the list actions, the result is a
        /// single object.
        /// </summary>
        [HttpGet]
		[ActionName("getInpatientDetail")]
        [ProducesResponseType(typeof(GetInpatientDetailResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetInpatientDetailErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetInpatientDetail([FromQuery, Required] System.Guid inpatientId)
        {
			// The detail query needs both the inpatient id and the session user id.
			var response = await this.mediator.Send(new GetPatientDetailQuery(inpatientId, userSession.GetUserId()));
            if (response.HasError)
            {
                return new GetInpatientDetailErrorResponse(response.Message, response.Errors.ToErrorDetails<GetPatientDetailQueryErrorCode, GetInpatientDetailErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Maps one object, not a list; nested contacts, diets, allergies and similar values
            // are converted by the nested maps in NursingInpatientProfile.
            return new GetInpatientDetailResponse(mapper.Map<SeldeZo.Contracts.V3.Models.Inpatient.Nursing.HospitalizedPatientDetail>(response.Model), response.Message).ToHttpResponse();
        }

	    /// <summary>
	    /// Lists the occupied beds of an inpatient area, with each bed's patient converted through
	    /// the BedPatient map.
	    /// </summary>
	    [HttpGet]
		[ActionName("listOccupiedBeds")]
        [ProducesResponseType(typeof(ListOccupiedBedsResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ListOccupiedBedsErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListOccupiedBeds([FromQuery, Required] int inpatientAreaId)
        {
			var response = await this.mediator.Send(new ListOccupiedBedsQuery(inpatientAreaId, userSession.GetUserId()));
            if (response.HasError)
            {
                return new ListOccupiedBedsErrorResponse(response.Message, response.Errors.ToErrorDetails<ListOccupiedBedsQueryErrorCode, ListOccupiedBedsErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // The destination lives in the Inpatient contract namespace, which is why it is not
            // under Nursing like the others.
            return new ListOccupiedBedsResponse(mapper.Map<List<SeldeZo.Contracts.V3.Models.Inpatient.ListOccupiedBeds>>(response.Model), response.Message).ToHttpResponse();
        }

	    /// <summary>
	    /// Lists every bed of an inpatient area, following the same query, error and map path as
	    /// the occupied-bed action.
	    /// </summary>
	    [HttpGet]
		[ActionName("listBedsByInpatientArea")]
        [ProducesResponseType(typeof(ListBedsByInpatientAreaResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ListBedsByInpatientAreaErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListBedsByInpatientArea([FromQuery, Required] int inpatientAreaId)
        {
			var response = await this.mediator.Send(new ListBedsByInpatientAreaQuery(inpatientAreaId, userSession.GetUserId()));
            if (response.HasError)
            {
                return new ListBedsByInpatientAreaErrorResponse(response.Message, response.Errors.ToErrorDetails<ListBedsByInpatientAreaQueryErrorCode, ListBedsByInpatientAreaErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Each element is converted with the ListBedsByInpatientArea map declared in the
            // nursing profile.
            return new ListBedsByInpatientAreaResponse(mapper.Map<List<SeldeZo.Contracts.V3.Models.Inpatient.Nursing.ListBedsByInpatientArea>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
