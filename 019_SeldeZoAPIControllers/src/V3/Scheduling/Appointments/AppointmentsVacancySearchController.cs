/*
 * Serves the HTTP GET endpoints used to search for appointment vacancies and the lookups that feed
 * that search. Each action turns its query-string parameters into a MediatR query and awaits the
 * handler's result. It then maps the result model through AutoMapper into a V3 contract response.
 * Most queries also carry the user id from the session. Actions whose queries can fail check
 * HasError first and return a typed error response built with ToErrorDetails, passing the
 * diagnostic context. The actions share only the injected services and keep no state between
 * requests.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetFrequentHealthProfessionals;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreements;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwners;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListSpecialties;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListOrganizations;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.SearchVacanciesWeekly;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesBetweenDates;
using SeldeZo.Contracts.V3.Models.Scheduling.Appointments;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using VacancySearchFrequentHealthProfessional = SeldeZo.Contracts.V3.Models.Scheduling.Appointments.VacancySearchFrequentHealthProfessional;
using VacancySearchOrganization = SeldeZo.Contracts.V3.Models.Scheduling.Appointments.VacancySearchOrganization;
using VacancySearchSpecialty = SeldeZo.Contracts.V3.Models.Scheduling.Appointments.VacancySearchSpecialty;
using VacancySearchScheduleOwnerAgreement = SeldeZo.Contracts.V3.Models.Scheduling.Appointments.VacancySearchScheduleOwnerAgreement;

namespace SeldeZo.API.Controllers.V3.Scheduling.Appointments
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, not its C# name, giving paths
    /// such as api/v3/scheduling/appointments.vacancySearch.listSpecialties. The authorization
    /// policy below covers every action in the class.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/appointments.vacancySearch.[Action]")]
    [ApiController]
    [global::API.Configuration.Helpers.Swagger.SwaggerControllerName("scheduling/appointments.vacancySearch")]
    [ApiVersion("3")]
    [Authorize(Policy = "scheduling.appointment")]
    public class AppointmentsVacancySearchController : ControllerBase
    {
        /// <summary>
        /// Typed with AppointmentsController, so any entries written through it carry that class's
        /// category rather than this controller's.
        /// </summary>
        readonly Microsoft.Extensions.Logging.ILogger<AppointmentsController> logger;
        readonly IMapper mapper;
        readonly IMediator mediator;
        readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// GetUserId() on this session is passed into every query except the frequent-professionals
        /// and specialties ones.
        /// </summary>
        readonly global::API.Configuration.Helpers.Session.IUserSession userSession;

        public AppointmentsVacancySearchController(IMapper mapper,
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            Microsoft.Extensions.Logging.ILogger<AppointmentsController> logger,
            global::API.Configuration.Helpers.Session.IUserSession userSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
            this.userSession = userSession;
        }

        [HttpGet]
        [ActionName("listFrequentHealthProfessionalsByPatient")]
        [ProducesResponseType(typeof(VacancySearchListFrequentHealthProfessionalsResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListFrequentHealthProfessionals([FromQuery, Required] int patientId, [FromQuery, Required] VacancySearchType searchType)
        {
            // The contract VacancySearchType is cast to the domain enum by its underlying number,
            // so both enums must keep matching numeric values. This action checks no error flag
            // and sends a null message in the response.
            var result = await this.mediator.Send(new GetFrequentHealthProfessionalsQuery(patientId, (SeldeZo.Domain.Scheduling.Appointment.Models.Enums.VacancySearchType)searchType));

            return new VacancySearchListFrequentHealthProfessionalsResponse(this.mapper.Map<List<VacancySearchFrequentHealthProfessional>>(result.Model), null).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listOrganizationsBySpecialty")]
        [ProducesResponseType(typeof(VacancySearchListOrganizationsResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListOrganizations([FromQuery, Required] int specialtyId, [FromQuery, Required] VacancySearchType searchType)
        {
            // Argument order differs from the method signature: search type first, then specialty
            // id, then the session user id.
            var result = await this.mediator.Send(new ListOrganizationsQuery((SeldeZo.Domain.Scheduling.Appointment.Models.Enums.VacancySearchType)searchType, specialtyId, this.userSession.GetUserId()));

            return new VacancySearchListOrganizationsResponse(this.mapper.Map<List<VacancySearchOrganization>>(result.Model), null).ToHttpResponse();
        }


        [HttpGet]
        [ActionName("listHealthPlansByPatient")]
        [ProducesResponseType(typeof(VacancySearchListPatientHealthPlansResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(VacancySearchListPatientHealthPlansErrorResponse), StatusCodes.Status422UnprocessableEntity)]        
        public async Task<IActionResult> ListPatientHealthPlans([FromQuery, Required] int patientId)
        {
            var result = await this.mediator.Send(new GetPatientHealthPlansQuery(patientId, this.userSession.GetUserId()));

            // The error branch returns before any mapping, so result.Model is only read on
            // success.
            if (result.HasError)
            {
                // ToErrorDetails receives the query's error-code enum and the contract error-code
                // enum as type arguments, plus "unknown_error". Only error responses receive the
                // diagnostic context.
                return new VacancySearchListPatientHealthPlansErrorResponse(result.Message, result.Errors.ToErrorDetails<GetPatientHealthPlansQueryErrorCode, VacancySearchPatientHealthPlanErrorCode>("unknown_error")).ToHttpResponse(this.diagnosticContext);
            }

            // Unlike the list actions above, the handler's message is forwarded on success.
            return new VacancySearchListPatientHealthPlansResponse(mapper.Map<List<VacancySearchPatientHealthPlan>>(result.Model), result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listAvailableScheduleOwners")]
        [ProducesResponseType(typeof(VacancySearchListScheduleOwnersResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(VacancySearchListScheduleOwnersErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListScheduleOwners([FromQuery, Required] int financialEntityId, [FromQuery, Required] List<int> clinicalProcedureId, [FromQuery, Required] List<int> organizationId)
        {
            var result = await this.mediator.Send(new GetScheduleOwnersQuery(financialEntityId, clinicalProcedureId, organizationId, this.userSession.GetUserId()));

            if (result.HasError)
            {
                // Same error shape as the health-plan action, with schedule-owner error codes.
                return new VacancySearchListScheduleOwnersErrorResponse(result.Message, result.Errors.ToErrorDetails<GetScheduleOwnersQueryErrorCode, VacancySearchScheduleOwnerErrorCode>("unknown_error")).ToHttpResponse(this.diagnosticContext);
            }

            return new VacancySearchListScheduleOwnersResponse(mapper.Map<List<VacancySearchScheduleOwner>>(result.Model), result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listSpecialties")]
        [ProducesResponseType(typeof(VacancySearchListSpecialtiesResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListSpecialties([FromQuery, Required] VacancySearchType searchType)
        {
            // The second query argument is passed as null, and no user id is sent, so specialties
            // depend only on the search type.
            var result = await this.mediator.Send(new ListSpecialtiesQuery((SeldeZo.Domain.Scheduling.Appointment.Models.Enums.VacancySearchType)searchType, null));

            return new VacancySearchListSpecialtiesResponse(this.mapper.Map<List<VacancySearchSpecialty>>(result.Model), null).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("searchBetweenDates")]
        [ProducesResponseType(typeof(VacancySearchBetweenDatesResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(VacancySearchBetweenDatesErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> SearchBetweenDates([FromQuery, Required] int financialEntityId, [FromQuery] int? patientId, [FromQuery] int? healthPlanId, [FromQuery, Required, MinLength(1)] List<int> clinicaProcedureId, [FromQuery, Required, MinLength(1)] List<System.Guid> scheduleOwnerPk, [FromQuery, Required] System.DateTime startDate, [FromQuery, Required] System.DateTime endDate)
        {
            // No check here that startDate precedes endDate. Both dates go to the handler as
            // bound.
            var result = await this.mediator.Send(new SearchVacanciesBetweenDatesQuery(financialEntityId, patientId, healthPlanId, clinicaProcedureId, scheduleOwnerPk, startDate, endDate, this.userSession.GetUserId()));

            if (result.HasError)
            {
                return new VacancySearchBetweenDatesErrorResponse(result.Message, result.Errors.ToErrorDetails<SearchVacanciesBetweenDatesQueryErrorCode, VacancySearchBetweenDatesErrorCode>("unknown_error")).ToHttpResponse(this.diagnosticContext);
            }

            // Shares VacancySearchResult as its item type with the weekly search, so both
            // endpoints return results of one shape.
            return new VacancySearchBetweenDatesResponse(mapper.Map<List<VacancySearchResult>>(result.Model), result.Message).ToHttpResponse();
        }
        
        [HttpGet]
        [ActionName("searchWeekly")]
        [ProducesResponseType(typeof(VacancySearchWeeklyResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(VacancySearchWeeklyErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> SearchWeekly([FromQuery, Required] int financialEntityId, [FromQuery] int? patientId, [FromQuery] int? healthPlanId, [FromQuery, Required, MinLength(1)] List<int> clinicalProcedureId, [FromQuery, Required, MinLength(1)] List<System.Guid> scheduleOwnerPk, [FromQuery, Required] System.DateTime searchWeekDate, [FromQuery] bool searchBackwards)
        {
            // Argument order mirrors SearchBetweenDates, with the week date and direction
            // replacing the start and end dates.
            var result = await this.mediator.Send(new SearchVacanciesWeeklyQuery(financialEntityId, patientId, healthPlanId, clinicalProcedureId, scheduleOwnerPk, searchWeekDate, searchBackwards, this.userSession.GetUserId()));

            if (result.HasError)
            {
                // This is the only call to ToErrorDetails here with a single type argument, the
                // contract code type. The other error branches pass both a query code type and a
                // contract code type.
                return new VacancySearchWeeklyErrorResponse(result.Message, result.Errors.ToErrorDetails<VacancySearchWeeklyErrorCode>("unknown_error")).ToHttpResponse(this.diagnosticContext);
            }

            return new VacancySearchWeeklyResponse(mapper.Map<List<VacancySearchResult>>(result.Model), result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("validateScheduleOwnerAgreements")]
        [ProducesResponseType(typeof(ValidateScheduleOwnerAgreementsResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ValidateScheduleOwnerAgreementsErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ValidateScheduleOwnerAgreements([FromQuery, Required] System.Guid scheduleOwnerPk, [FromQuery, Required] int clinicalProcedureId, [FromQuery, Required, MinLength(1)] List<int> financialEntityId)
        {
            var result = await this.mediator.Send(new GetScheduleOwnerAgreementsQuery(scheduleOwnerPk, clinicalProcedureId, financialEntityId, this.userSession.GetUserId()));

            if (result.HasError)
            {
                // Errors use the agreement-specific contract codes and the same "unknown_error"
                // argument as the other actions.
                return new ValidateScheduleOwnerAgreementsErrorResponse(result.Message, result.Errors.ToErrorDetails<GetScheduleOwnerAgreementsQueryErrorCode, VacancySearchScheduleOwnerAgreementErrorCode>("unknown_error")).ToHttpResponse(this.diagnosticContext);
            }

            // On success each returned agreement is mapped into a
            // VacancySearchScheduleOwnerAgreement in the response list.
            return new ValidateScheduleOwnerAgreementsResponse(mapper.Map<List<VacancySearchScheduleOwnerAgreement>>(result.Model), result.Message).ToHttpResponse();
        }
    }
}
