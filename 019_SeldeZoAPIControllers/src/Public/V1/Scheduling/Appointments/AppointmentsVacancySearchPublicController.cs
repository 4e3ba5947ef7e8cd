/*
 * Serves the public v1 HTTP GET endpoints for appointment vacancy search: listing specialties,
 * organizations and schedule owners, and searching free slots either within a date range or by a
 * requested count. Each action turns its bound query parameters into a MediatR query, sends it,
 * and has AutoMapper map result.Model into a contract list wrapped in a response object that is
 * turned into the HTTP result. The last three actions check result.HasError first and answer with
 * an error response whose application error codes are converted into contract codes. Every query
 * except the specialties one also carries the current user's id from the session.
 */
using SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;
using API.Configuration.Helpers.Swagger;
using API.Configuration.Helpers.Session;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System;
using API.Responses;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using AutoMapper;

namespace SeldeZo.API.Controllers.Public.V1.Scheduling.Appointments {
    /// <summary>
    /// The [Action] token is replaced by each action's ActionName, so for example ListSpecialties
    /// answers GET api/v1/public/scheduling/appointments.vacancySearch.listSpecialties. Because of
    /// [ApiController], failed [Required], [MinLength] or [Range] checks on the parameters below
    /// return 400 before any action body runs.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/scheduling/appointments.vacancySearch.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/appointments.vacancySearch")]
    [ApiVersion("1")]
    [Authorize("public.scheduling.appointment")]
    [ApiExplorerSettings(GroupName = "public")]
    /// <summary>
    /// vacancySearch - Consulta, 
    /// appointments.vacancySearch - Busca de vagas de consulta
    /// </summary>
    public class AppointmentsVacancySearchPublicController : ControllerBase {
        /// <summary>
        /// These four injected services are the controller's only state; the actions read them and
        /// never reassign them.
        /// </summary>
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        /// <summary>
        /// The dependency injection container supplies all four services. The session is what makes
        /// GetUserId() available to the queries sent below.
        /// </summary>
        public AppointmentsVacancySearchPublicController(IMapper mapper, IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession) {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }
        /// <summary>
        /// Lista especialidades de uma organização
        /// </summary>
        /// <param name="searchType">SearchType</param>
        /// <param name="organizationId">OrganizationId</param>
        /// <returns>Task&lt;IActionResult&gt;.</returns>
        [HttpGet]
        [ActionName("listSpecialties")]
        [ProducesResponseType(typeof(VacancySearchListSpecialtiesResponse), 200)]
        public async Task<IActionResult> ListSpecialties([FromQuery, Required] VacancySearchType searchType, [FromQuery] int? organizationId) {
            // The contract enum is cast to the domain enum by its underlying number, not by name,
            // so both enums must keep the same numeric values. For example, a value 2 sent in the
            // query arrives as whatever member is 2 in the domain enum. organizationId may be null
            // and is passed through as it is.
            var result = await mediator.Send(new SeldeZo.Application.Services.Scheduling.Appointment.Query.ListSpecialties.ListSpecialtiesQuery((SeldeZo.Domain.Scheduling.Appointment.Models.Enums.VacancySearchType)searchType, organizationId));
            // This action has no error branch and declares only a 200 response. The message
            // argument is null, unlike the three search actions, which forward result.Message.
            return new VacancySearchListSpecialtiesResponse(mapper.Map<List<VacancySearchSpecialty>>(result.Model), null).ToHttpResponse();
        }

        /// <summary>
        /// Lista organizações que estão vinculadas à procedimentos autorizados com vaga disponível
        /// </summary>
        /// <param name="searchType">SearchType</param>
        /// <param name="patientId">PatientId</param>
        /// <param name="specialtyId">SpecialtyId</param>
        /// <returns>Task&lt;IActionResult&gt;.</returns>
        [HttpGet]
        [ActionName("listOrganizations")]
        [ProducesResponseType(typeof(VacancySearchListOrganizationsResponse), 200)]
        public async Task<IActionResult> ListOrganizations([FromQuery, Required] VacancySearchType searchType, [FromQuery, Required] int patientId, [FromQuery] int? specialtyId) {
            // The same numeric enum cast applies here. patientId is required while specialtyId is
            // optional, and the caller's user id from the session is added to the query.
            var result = await mediator.Send(new SeldeZo.Application.Services.Scheduling.Appointment.Query.ListOrganizations.ListOrganizationsQuery((SeldeZo.Domain.Scheduling.Appointment.Models.Enums.VacancySearchType)searchType, patientId, specialtyId, userSession.GetUserId()));
            return new VacancySearchListOrganizationsResponse(mapper.Map<List<VacancySearchOrganization>>(result.Model), null).ToHttpResponse();
        }

        /// <summary>
        /// Lista  os proprietários da agenda a partir de consultorio ou entidades financeiras autorizados
        /// </summary>
        /// <param name="financialEntityId">Código da entidade financeira</param>
        /// <param name="clinicalProcedureId">Código do procedimento</param>
        /// <param name="organizationId">Código da organização</param>
        /// <returns>Task&lt;IActionResult&gt;.</returns>
        [HttpGet]
        [ActionName("listScheduleOwners")]
        [ProducesResponseType(typeof(VacancySearchListScheduleOwnersResponse), 200)]
        [ProducesResponseType(typeof(VacancySearchListScheduleOwnersErrorResponse), 422)]
        public async Task<IActionResult> ListScheduleOwners([FromQuery, Required] int financialEntityId, [FromQuery, Required] List<int> clinicalProcedureId, [FromQuery, Required] List<int> organizationId) {
            // Lists bind from repeated query keys, for example ?organizationId=3&organizationId=7
            // gives [3, 7]. Unlike the two search actions, these lists have no MinLength
            // attribute.
            var result =  await mediator.Send(new SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwners.GetScheduleOwnersQuery(financialEntityId, clinicalProcedureId, organizationId, userSession.GetUserId()));
            // The error check must come before mapping, because the error path builds its body
            // only from Message and Errors and never reads Model.
            if (result.HasError) {
                // ToErrorDetails converts each GetScheduleOwnersQueryErrorCode into a
                // VacancySearchScheduleOwnerErrorCode, with "unknown_error" passed as its extra
                // argument. The result is declared as the 422 response, and only the error path
                // hands the diagnostic context to ToHttpResponse.
                return new VacancySearchListScheduleOwnersErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwners.GetScheduleOwnersQueryErrorCode, VacancySearchScheduleOwnerErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            // On success the mapped owner list travels together with result.Message, so a message
            // from the query can reach the client even in a 200 response.
            return new VacancySearchListScheduleOwnersResponse(
                    mapper.Map<List<VacancySearchScheduleOwner>>(result.Model),
                    result.Message
                    )
                .ToHttpResponse();
        }

        /// <summary>
        /// Busca vagas de consulta e retire também de procedimentos de consulta
        /// </summary>
        /// <param name="financialEntityId">FinancialEntityId</param>
        /// <param name="patientId">PatientId</param>
        /// <param name="healthPlanId">HealthPlanId</param>
        /// <param name="clinicaProcedureId">ClinicaProcedureId</param>
        /// <param name="scheduleOwnerPk">ScheduleOwnerPk</param>
        /// <param name="startDate">StartDate</param>
        /// <param name="endDate">EndDate</param>
        /// <returns>Task&lt;IActionResult&gt;.</returns>
        [HttpGet]
        [ActionName("searchBetweenDates")]
        [ProducesResponseType(typeof(VacancySearchBetweenDatesResponse), 200)]
        [ProducesResponseType(typeof(VacancySearchBetweenDatesErrorResponse), 422)]
        public async Task<IActionResult> SearchBetweenDates([FromQuery, Required]int financialEntityId, [FromQuery]int? patientId, [FromQuery]int? healthPlanId, [FromQuery, Required, MinLength(1)]List<int> clinicaProcedureId, [FromQuery, Required, MinLength(1)]List<Guid> scheduleOwnerPk, [FromQuery, Required]DateTime startDate, [FromQuery, Required]DateTime endDate) {
            // Both id lists need at least one entry. The two dates are forwarded without this
            // action checking that startDate comes before endDate. patientId and healthPlanId stay
            // null when they are absent from the query string.
            var result = await mediator.Send(new SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesBetweenDates.SearchVacanciesBetweenDatesQuery(financialEntityId, patientId, healthPlanId, clinicaProcedureId, scheduleOwnerPk, startDate, endDate, userSession.GetUserId()));
            // A query error short-circuits here, so the 422 body never contains partial vacancy
            // data.
            if (result.HasError) {
                // Codes from SearchVacanciesBetweenDatesQueryErrorCode are converted into
                // VacancySearchBetweenDatesErrorCode in the same way as for the schedule owners,
                // with "unknown_error" passed alongside.
                return new VacancySearchBetweenDatesErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesBetweenDates.SearchVacanciesBetweenDatesQueryErrorCode, VacancySearchBetweenDatesErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            // Each entry of result.Model becomes one VacancySearchBetweenDates item in the 200
            // body.
            return new VacancySearchBetweenDatesResponse(
                    mapper.Map<List<VacancySearchBetweenDates>>(result.Model),
                    result.Message
                    )
                .ToHttpResponse();
        }

        /// <summary>
        /// Busca vagas de consulta numericamente e retire também de procedimentos de consulta
        /// </summary>
        /// <param name="financialEntityId">FinancialEntityId</param>
        /// <param name="patientId">PatientId</param>
        /// <param name="healthPlanId">HealthPlanId</param>
        /// <param name="clinicaProcedureId">ClinicaProcedureId</param>
        /// <param name="scheduleOwnerPk">ScheduleOwnerPk</param>
        /// <param name="numberOfVacancies">NumberOfVacancies</param>
        /// <returns>Task&lt;IActionResult&gt;.</returns>
        [HttpGet]
        [ActionName("searchByNumber")]
        [ProducesResponseType(typeof(VacancySearchByNumberResponse), 200)]
        [ProducesResponseType(typeof(VacancySearchByNumberErrorResponse), 422)]
        public async Task<IActionResult> SearchByNumber([FromQuery, Required]int financialEntityId, [FromQuery]int? patientId, [FromQuery]int? healthPlanId, [FromQuery, Required, MinLength(1)]List<int> clinicaProcedureId, [FromQuery, Required, MinLength(1)]List<Guid> scheduleOwnerPk, [FromQuery, Required, Range(1, 50)]int numberOfVacancies) {
            // numberOfVacancies must lie between 1 and 50 inclusive. A request for 0 or 51 is
            // rejected by validation and never reaches the query. The other parameters follow the
            // same rules as the date-range search.
            var result = await mediator.Send(new SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesByNumber.SearchVacanciesByNumberQuery(financialEntityId, patientId, healthPlanId, clinicaProcedureId, scheduleOwnerPk, numberOfVacancies, userSession.GetUserId()));
            // The same pattern applies as in the other searches: check for an error first, and map
            // Model only on success.
            if (result.HasError) {
                // Query error codes become VacancySearchByNumberErrorCode values, and the
                // diagnostic context is attached only on this path.
                return new VacancySearchByNumberErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesByNumber.SearchVacanciesByNumberQueryErrorCode, VacancySearchByNumberErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            // The returned list holds whatever vacancies the query produced; this action does not
            // check that the count matches numberOfVacancies.
            return new VacancySearchByNumberResponse(
                    mapper.Map<List<VacancySearchByNumber>>(result.Model),
                    result.Message
                    )
                .ToHttpResponse();
        }
    }
}
