/*
 * Serves the mobile app's appointment vacancy search as a set of HTTP GET endpoints. It covers the
 * weekly vacancy search, lists of frequent health professionals, organizations, schedule owners
 * and specialties, and a check of a schedule owner's agreements. Each action turns its
 * query-string parameters into a MediatR query, usually adding the app-user id taken from the
 * session, and awaits the handler. It then maps the handler's model to contract DTOs with
 * AutoMapper and wraps them in a response object. Actions that declare a 422 response check
 * HasError first and convert the handler's error codes to contract error codes. The using aliases
 * bind the result type names to the contract models.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreementsByAppUser;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnersByAppUser;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListFrequentHealthProfessionalsByAppUser;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListOrganizationsByAppUser;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListSpecialties;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesWeeklyByAppUser;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments;
using VacancySearchResult = SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.VacancySearchResult;
using VacancySearchFrequentHealthProfessional = SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.VacancySearchFrequentHealthProfessional;
using VacancySearchSpecialty = SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.VacancySearchSpecialty;
using VacancySearchScheduleOwnerAgreement = SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.VacancySearchScheduleOwnerAgreement;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.Mobile.V1.Scheduling.Appointments
{
	/// <summary>
	/// The [Action] token is replaced by each method's ActionName, not by its C# name, so the
	/// weekly search is served at api/v1/mobile/scheduling/appointments.vacancySearch.searchWeekly.
	/// A request must satisfy both Authorize policies.
	/// </summary>
	[Route("api/v{version:apiVersion}/mobile/scheduling/appointments.vacancySearch.[Action]")]
	[ApiController]
	[SwaggerControllerName("scheduling/appointments.vacancySearch")]
	[ApiVersion("1")]
	[Authorize(Policy = "mobile.scheduling.appointment")]
	[ApiExplorerSettings(GroupName = "mobile")]
	[Authorize(Policy = "requiresAppUserAuthentication")]
	public class AppointmentsVacancySearchMobileController : ControllerBase
	{
		/// <summary>
		/// Converts handler models into the contract DTOs returned to the app.
		/// </summary>
		private readonly IMapper mapper;
		private readonly IMediator mediator;
		/// <summary>
		/// Serilog request-scoped context; the SetRequest calls attach an action's inputs to it,
		/// and error responses receive it as well.
		/// </summary>
		private readonly IDiagnosticContext diagnosticContext;
		/// <summary>
		/// Supplies the user id, which only the weekly search and schedule-owner queries receive
		/// alongside the app-user id.
		/// </summary>
		private readonly IUserSession userSession;
		private readonly IAppUserSession appUserSession;

		public AppointmentsVacancySearchMobileController(
			IMapper mapper,
			IMediator mediator,
			IDiagnosticContext diagnosticContext,
			IUserSession userSession,
			IAppUserSession appUserSession)
		{
			this.mapper = mapper;
			this.mediator = mediator;
			this.diagnosticContext = diagnosticContext;
			this.userSession = userSession;
			this.appUserSession = appUserSession;
		}

		/// <summary>
		/// scheduleOwnerPk binds from repeated keys such as
		/// ?scheduleOwnerPk=a&amp;scheduleOwnerPk=b, and MinLength(1) rejects an empty list.
		/// searchBackwards is optional and binds to false when absent.
		/// </summary>
		[HttpGet]
		[ActionName("searchWeekly")]
		[ProducesResponseType(typeof(VacancySearchWeeklyResponse), 200)]
		[ProducesResponseType(typeof(VacancySearchWeeklyErrorResponse), 422)]
		public async Task<IActionResult> SearchWeekly([FromQuery, Required] int financialEntityId,
													  [FromQuery, Required] int clinicalProcedureId,
													  [FromQuery, Required, MinLength(1)] List<Guid> scheduleOwnerPk,
													  [FromQuery, Required] DateTime searchWeekDate,
													  [FromQuery] bool searchBackwards)
		{
			diagnosticContext.SetRequest(new { financialEntityId, clinicalProcedureId, scheduleOwnerPk, searchWeekDate, searchBackwards });

			// The query carries both the user id and the app-user id from the session, in addition
			// to the search inputs.
			var response = await mediator.Send(
				new SearchVacanciesWeeklyByAppUserQuery(
					financialEntityId,
					clinicalProcedureId,
					scheduleOwnerPk,
					searchWeekDate,
					searchBackwards,
					userSession.GetUserId(),
					appUserSession.GetAppUserId()));

			// Handler error codes are translated to VacancySearchWeeklyErrorCode values, with
			// "unknown_error" passed to the conversion. The diagnostic context is handed to
			// ToHttpResponse only on this path.
			if (response.HasError)
				return new VacancySearchWeeklyErrorResponse(
					response.Message,
					response.Errors.ToErrorDetails<SearchVacanciesWeeklyByAppUserQueryErrorCode, VacancySearchWeeklyErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

			// The handler's Model is mapped to the contract VacancySearchResult list and returned
			// together with the handler's message.
			return new VacancySearchWeeklyResponse(
					mapper.Map<List<VacancySearchResult>>(response.Model),
					response.Message)
				.ToHttpResponse();
		}

		/// <summary>
		/// This action has no HasError branch, so whatever the handler returns is mapped and sent
		/// as a success response.
		/// </summary>
		[HttpGet]
		[ActionName("listFrequentHealthProfessionals")]
		[ProducesResponseType(typeof(VacancySearchListFrequentHealthProfessionalsResponse), 200)]
		public async Task<IActionResult> ListFrequentHealthProfessionals([FromQuery, Required] VacancySearchType searchType)
		{
			diagnosticContext.SetRequest(new { searchType });

			// The contract enum is cast to the domain enum by its underlying value, so both enums
			// must keep the same numeric values for the same members.
			var response = await mediator.Send(
				new ListFrequentHealthProfessionalsByAppUserQuery(
					(SeldeZo.Domain.Scheduling.Appointment.Models.Enums.VacancySearchType)searchType,
					appUserSession.GetAppUserId()));

			return new VacancySearchListFrequentHealthProfessionalsResponse(
					mapper.Map<List<VacancySearchFrequentHealthProfessional>>(response.Model),
					response.Message)
				.ToHttpResponse();
		}

		/// <summary>
		/// Published as listOrganizations, although the method is named
		/// ListOrganizationsBySpecialty.
		/// </summary>
		[HttpGet]
		[ActionName("listOrganizations")]
		[ProducesResponseType(typeof(VacancySearchListOrganizationsBySpecialtyResponse), 200)]
		public async Task<IActionResult> ListOrganizationsBySpecialty(
			[FromQuery, Required] int specialtyId,
			[FromQuery, Required] VacancySearchType searchType,
			[FromQuery, Required] int financialEntityId)
		{
			diagnosticContext.SetRequest(new { specialtyId, searchType, financialEntityId });

			// Argument order differs from the action's parameters: search type, then financial
			// entity, then specialty, then app user.
			var response = await mediator.Send(
				new ListOrganizationsByAppUserQuery(
						(SeldeZo.Domain.Scheduling.Appointment.Models.Enums.VacancySearchType)searchType,
						financialEntityId,
						specialtyId,
						appUserSession.GetAppUserId()));

			return new VacancySearchListOrganizationsBySpecialtyResponse(
					mapper.Map<List<VacancySearchOrganizationBySpecialty>>(response.Model),
					response.Message)
				.ToHttpResponse();
		}

		/// <summary>
		/// Published as listAvailableScheduleOwners. organizationIds binds from repeated query
		/// keys, as scheduleOwnerPk does in searchWeekly.
		/// </summary>
		[HttpGet]
		[ActionName("listAvailableScheduleOwners")]
		[ProducesResponseType(typeof(VacancySearchListScheduleOwnersResponse), 200)]
		[ProducesResponseType(typeof(VacancySearchListScheduleOwnersErrorResponse), 422)]
		public async Task<IActionResult> ListScheduleOwners([FromQuery, Required] int financialEntityId,
															[FromQuery, Required] int clinicalProcedureId,
															[FromQuery, Required] List<int> organizationIds)
		{
			diagnosticContext.SetRequest(new { financialEntityId, clinicalProcedureId, organizationIds });

			var response = await mediator.Send(
				new GetScheduleOwnersByAppUserQuery(
					financialEntityId,
					clinicalProcedureId,
					organizationIds,
					userSession.GetUserId(),
					appUserSession.GetAppUserId()));

			// Errors are translated to VacancySearchScheduleOwnerErrorCode values in the same way
			// as in SearchWeekly.
			if (response.HasError)
				return new VacancySearchListScheduleOwnersErrorResponse(
					response.Message,
					response.Errors.ToErrorDetails<GetScheduleOwnersByAppUserQueryErrorCode, VacancySearchScheduleOwnerErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

			return new VacancySearchListScheduleOwnersResponse(
					mapper.Map<List<VacancySearchScheduleOwner>>(response.Model),
					response.Message)
				.ToHttpResponse();
		}

		/// <summary>
		/// This is the only action that sends no session identity; the query depends on the search
		/// type alone.
		/// </summary>
		[HttpGet]
		[ActionName("listSpecialties")]
		[ProducesResponseType(typeof(VacancySearchListSpecialtiesResponse), 200)]
		public async Task<IActionResult> ListSpecialties([FromQuery, Required] VacancySearchType searchType)
		{
			diagnosticContext.SetRequest(new { searchType });

			// The same enum cast as in ListFrequentHealthProfessionals applies here.
			var response = await mediator.Send(
				new ListSpecialtiesQuery(
					(SeldeZo.Domain.Scheduling.Appointment.Models.Enums.VacancySearchType)searchType));

			return new VacancySearchListSpecialtiesResponse(
					mapper.Map<List<VacancySearchSpecialty>>(response.Model),
					response.Message)
				.ToHttpResponse();
		}

		/// <summary>
		/// Checks a single schedule owner, identified by its Guid, against a clinical procedure for
		/// the current app user.
		/// </summary>
		[HttpGet]
		[ActionName("validateScheduleOwnerAgreements")]
		[ProducesResponseType(typeof(ValidateScheduleOwnerAgreementsResponse), 200)]
		[ProducesResponseType(typeof(ValidateScheduleOwnerAgreementsErrorResponse), 422)]
		public async Task<IActionResult> ValidateScheduleOwnerAgreements(
			[FromQuery, Required] Guid scheduleOwnerPk,
			[FromQuery, Required] int clinicalProcedureId)
		{
			var response = await mediator.Send(
				new GetScheduleOwnerAgreementsByAppUserQuery(
					scheduleOwnerPk,
					clinicalProcedureId,
					appUserSession.GetAppUserId()));

			// Errors are translated to VacancySearchScheduleOwnerAgreementErrorCode values, with
			// "unknown_error" passed to the conversion.
			if (response.HasError)
				return new ValidateScheduleOwnerAgreementsErrorResponse(
					response.Message,
					response.Errors.ToErrorDetails<GetScheduleOwnerAgreementsByAppUserQueryErrorCode, VacancySearchScheduleOwnerAgreementErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

			// On success, the agreements are mapped to VacancySearchScheduleOwnerAgreement DTOs.
			return new ValidateScheduleOwnerAgreementsResponse(
					mapper.Map<List<VacancySearchScheduleOwnerAgreement>>(response.Model),
					response.Message)
				.ToHttpResponse();
		}
	}
}
