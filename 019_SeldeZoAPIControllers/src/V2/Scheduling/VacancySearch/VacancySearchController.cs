/*
 * Exposes vacancy-search lookups as GET endpoints, and each action follows the same path:
 * query-string values are bound and validated, a MediatR query is built and sent, and the result
 * is turned into a contract response. Results are mapped with AutoMapper into contract list types.
 * Lookups that can fail check HasError first and return an error response built from the query's
 * errors, with the 422 status declared alongside 200. Several queries also receive the current
 * user's id from the injected session. The actions share only the injected services, so they can
 * be called in any order.
 */
using API.Configuration.Helpers.Session;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetFrequentHealthProfessionals;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreements;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwners;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListSpecialties;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListOrganizations;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.SearchVacanciesWeekly;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesBetweenDates.V2;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace SeldeZo.API.Controllers.V2.Scheduling.VacancySearch
{
    using SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch;

    /// <summary>
    /// The [Action] token is replaced by each action's ActionName, so with version 2 the
    /// specialties lookup is GET api/v2/scheduling/vacancySearch.listSpecialties; renaming an
    /// ActionName changes the public URL.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/vacancySearch.[Action]")]
    [ApiController]
    [global::API.Configuration.Helpers.Swagger.SwaggerControllerName("scheduling/vacancySearch")]
    [ApiVersion("2")]
    [Authorize("scheduling.appointment")]
    public class VacancySearchController : ControllerBase
    {
        /// <summary>
        /// Dispatches every query this controller sends; the actions themselves contain no search
        /// logic.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Passed only into error responses, never into success responses.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<VacancySearchController> logger;
        /// <summary>
        /// Converts each query's Model into the contract list type named in the Map call, so a
        /// mapping profile must exist for every pair used below.
        /// </summary>
        private readonly IMapper mapper;
        /// <summary>
        /// Supplies GetUserId for every query except the frequent-professionals and specialties
        /// lookups.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// All dependencies come from dependency injection and are stored unchanged for use by
        /// every action.
        /// </summary>
        public VacancySearchController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            ILogger<VacancySearchController> logger,
            IMapper mapper,
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        /// <summary>
        /// Returns the health professionals found for a patient under the given search type; this
        /// path has no HasError branch and always builds a success response.
        /// </summary>
        [HttpGet]
        [ActionName("listFrequentHealthProfessionalsByPatient")]
        [ProducesResponseType(typeof(VacancySearchListFrequentHealthProfessionalsResponse), 200)]
        public async Task<IActionResult> ListFrequentHealthProfessionals([FromQuery][Required] int patientId, [FromQuery][Required] VacancySearchType searchType)
        {
            // The contract enum is cast to the domain enum by numeric value, not by name, so the
            // two enums must keep matching underlying values for the search type to mean the same
            // thing on both sides.
            var response = await mediator.Send(new GetFrequentHealthProfessionalsQuery(
                   patientId, (SeldeZo.Domain.Scheduling.Appointment.Models.Enums.VacancySearchType)searchType));
            // The second constructor argument is null here, whereas the lookups with an error
            // branch pass response.Message.
            return new VacancySearchListFrequentHealthProfessionalsResponse(mapper.Map<List<VacancySearchFrequentHealthProfessional>>(response.Model), null).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listSpecialties")]
        [ProducesResponseType(typeof(VacancySearchListSpecialtiesResponse), 200)]
        public async Task<IActionResult> ListSpecialties([FromQuery][Required] VacancySearchType searchType)
        {
            // Unlike most queries here, this one takes no patient or user id, so the specialty
            // list depends only on the search type.
            var response = await mediator.Send(new ListSpecialtiesQuery((SeldeZo.Domain.Scheduling.Appointment.Models.Enums.VacancySearchType)searchType));

            return new VacancySearchListSpecialtiesResponse(mapper.Map<List<VacancySearchSpecialty>>(response.Model), null).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listOrganizationsBySpecialty")]
        [ProducesResponseType(typeof(VacancySearchListOrganizationsResponse), 200)]
        public async Task<IActionResult> ListOrganizations([FromQuery][Required] int specialtyId, [FromQuery][Required] VacancySearchType searchType)
        {
            // The query's argument order differs from the action's parameter order: search type
            // first, then specialty, then the session user id.
            var response = await mediator.Send(new ListOrganizationsQuery((SeldeZo.Domain.Scheduling.Appointment.Models.Enums.VacancySearchType)searchType, specialtyId, userSession.GetUserId()));

            return new VacancySearchListOrganizationsResponse(mapper.Map<List<VacancySearchOrganization>>(response.Model), null).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listHealthPlansByPatient")]
        [ProducesResponseType(typeof(VacancySearchListPatientHealthPlansResponse), 200)]
        [ProducesResponseType(typeof(VacancySearchListPatientHealthPlansErrorResponse), 422)]
        public async Task<IActionResult> ListPatientHealthPlans(
            [FromQuery][Required] int patientId)
        {
            // The user id from the session travels with the patient id, so the lookup runs in the
            // context of the caller.
            var query = new GetPatientHealthPlansQuery(
                patientId,
                userSession.GetUserId());

            var response = await mediator.Send(query);

            // Checked before any mapping, so response.Model is read only when the query reported
            // no error.
            if (response.HasError)
            {
                // Error codes from the query's error code type are converted into details typed by
                // the contract error code type.
                return new VacancySearchListPatientHealthPlansErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetPatientHealthPlansQueryErrorCode, VacancySearchPatientHealthPlanErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            // The query's message is carried to the client on success as well as on failure.
            return new VacancySearchListPatientHealthPlansResponse(
                mapper.Map<List<VacancySearchPatientHealthPlan>>(response.Model),
                response.Message)
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listAvailableScheduleOwners")]
        [ProducesResponseType(typeof(VacancySearchListScheduleOwnersResponse), 200)]
        [ProducesResponseType(typeof(VacancySearchListScheduleOwnersErrorResponse), 422)]
        public async Task<IActionResult> ListScheduleOwners(
            [FromQuery][Required] int financialEntityId,
            [FromQuery][Required] List<int> clinicalProcedureId,
            [FromQuery][Required] List<int> organizationId)
        {
            // The three filters are bound from repeated query keys, for example
            // ?organizationId=4&organizationId=9 yields [4, 9], and are forwarded as bound
            // together with the user id.
            var response = await mediator.Send(new GetScheduleOwnersQuery(
                financialEntityId,
                clinicalProcedureId,
                organizationId,
                userSession.GetUserId()));

            if (response.HasError)
            {
                return new VacancySearchListScheduleOwnersErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetScheduleOwnersQueryErrorCode, VacancySearchScheduleOwnerErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            return new VacancySearchListScheduleOwnersResponse(
                mapper.Map<List<VacancySearchScheduleOwner>>(response.Model),
                response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// The MinLength(1) checks reject empty procedure or schedule owner lists during model
        /// validation, so the query always receives at least one of each; patientId and
        /// healthPlanId are optional and arrive as null when absent.
        /// </summary>
        [HttpGet]
        [ActionName("searchBetweenDates")]
        [ProducesResponseType(typeof(VacancySearchBetweenDatesResponse), 200)]
        [ProducesResponseType(typeof(VacancySearchBetweenDatesErrorResponse), 422)]
        public async Task<IActionResult> SearchBetweenDates(
            [FromQuery][Required] int financialEntityId,
            [FromQuery] int? patientId,
            [FromQuery] int? healthPlanId,
            [FromQuery][Required][MinLength(1)] List<int> clinicaProcedureId,
            [FromQuery][Required][MinLength(1)] List<Guid> scheduleOwnerPk,
            [FromQuery][Required] DateTime startDate,
            [FromQuery][Required] DateTime endDate)
        {
            // Both dates are forwarded as bound; their order or span is not checked here, so that
            // is left to the query.
            var response = await mediator.Send(new SearchVacanciesBetweenDatesQuery(
                                    financialEntityId,
                                    patientId,
                                    healthPlanId,
                                    clinicaProcedureId,
                                    scheduleOwnerPk,
                                    startDate,
                                    endDate,
                                    userSession.GetUserId()));

            // This ToErrorDetails call takes a single type argument, the contract error code type.
            if (response.HasError)
            {
                return new VacancySearchBetweenDatesErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<VacancySearchBetweenDatesErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            return new VacancySearchBetweenDatesResponse(
                mapper.Map<List<VacancySearchResult>>(response.Model),
                response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Searches one week around searchWeekDate; searchBackwards is not required and binds to
        /// false when the key is absent.
        /// </summary>
        [HttpGet]
        [ActionName("searchWeekly")]
        [ProducesResponseType(typeof(VacancySearchWeeklyResponse), 200)]
        [ProducesResponseType(typeof(VacancySearchWeeklyErrorResponse), 422)]
        public async Task<IActionResult> SearchWeekly(
            [FromQuery][Required] int financialEntityId,
            [FromQuery] int? patientId,
            [FromQuery] int? healthPlanId,
            [FromQuery][Required][MinLength(1)] List<int> clinicalProcedureId,
            [FromQuery][Required][MinLength(1)] List<Guid> scheduleOwnerPk,
            [FromQuery][Required] DateTime searchWeekDate,
            [FromQuery] bool searchBackwards)
        {
            // Arguments follow the same order as the between-dates search, with the week date and
            // direction flag in place of the two dates, then the user id.
            var response = await mediator.Send(new SearchVacanciesWeeklyQuery(
                                    financialEntityId,
                                    patientId,
                                    healthPlanId,
                                    clinicalProcedureId,
                                    scheduleOwnerPk,
                                    searchWeekDate,
                                    searchBackwards,
                                    userSession.GetUserId()));

            // On error, the mapped weekly result list is never built.
            if (response.HasError)
            {
                return new VacancySearchWeeklyErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<VacancySearchWeeklyErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            return new VacancySearchWeeklyResponse(
                mapper.Map<List<VacancySearchResult>>(response.Model),
                response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Checks one schedule owner and one clinical procedure against a non-empty list of
        /// financial entities and returns the agreements found, or a 422 error response.
        /// </summary>
        [HttpGet]
        [ActionName("validateScheduleOwnerAgreements")]
        [ProducesResponseType(typeof(ValidateScheduleOwnerAgreementsResponse), 200)]
        [ProducesResponseType(typeof(ValidateScheduleOwnerAgreementsErrorResponse), 422)]
        public async Task<IActionResult> ValidateScheduleOwnerAgreements(
            [FromQuery][Required] Guid scheduleOwnerPk,
            [FromQuery][Required] int clinicalProcedureId,
            [FromQuery][Required][MinLength(1)] List<int> financialEntityId)
        {
            // Unlike the search actions, the schedule owner and procedure are single values here,
            // while the financial entities come as a list.
            var query = new GetScheduleOwnerAgreementsQuery(
                scheduleOwnerPk,
                clinicalProcedureId,
                financialEntityId,
                userSession.GetUserId());

            var response = await mediator.Send(query);

            // As in the other lookups, the error branch returns before Model is mapped.
            if (response.HasError)
            {
                return new ValidateScheduleOwnerAgreementsErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetScheduleOwnerAgreementsQueryErrorCode, VacancySearchScheduleOwnerAgreementErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            return new ValidateScheduleOwnerAgreementsResponse(
                mapper.Map<List<VacancySearchScheduleOwnerAgreement>>(response.Model),
                response.Message)
                .ToHttpResponse();
        }
    }
}
