/*
 * Exposes a versioned, authenticated set of HTTP GET endpoints that return reference lists such as
 * countries, districts, counties, parishes, specialties, surgery and anesthesia types, clinical
 * procedures and body parts. Each action follows the same path: it builds a query object, sends it
 * through MediatR, maps the returned `Model` list onto the V3 contract type with AutoMapper, and
 * wraps the result and its `Message` in a typed response object whose `ToHttpResponse` produces
 * the `IActionResult`. Three lookups (counties, parishes, clinical procedures) take an input and
 * check `HasError` first, returning an error response instead. Two clinical-procedure lookups also
 * pass the current user's id from the session into the query.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListAnesthesiaTypes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedureClassifications;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedureLateralities;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedures;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListCounties;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListCountries;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListDistricts;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListEducationLevels;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListHumanBodyParts;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListIdentificationDocumentTypes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListLearningInstitutions;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListMaritalStatus;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListParishes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListPersonTypes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListProfessionalOrders;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListRegistrationTypes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListSpecialties;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListSurgeryMicrobialContaminationClassification;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListSurgeryTypes;
using SeldeZo.Contracts.V3.Models.Shared.SystemLists;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.API.Controllers.V3.Shared.SystemLists
{
    /// <summary>
    /// The `[Action]` token is replaced by each method's `ActionName`, so counties are served at
    /// `GET api/v3/shared/systemLists.listCounties`, with the list name after a dot rather than a
    /// slash. `[Authorize]` on the class applies to every action. `[ApiController]` makes
    /// model-validation failures, such as a missing `[Required]` string, return an automatic 400
    /// before the action body runs.
    /// </summary>
    [Route("api/v{version:apiVersion}/shared/systemLists.[Action]")]
    [ApiController]
    [SwaggerControllerName("shared/systemLists")]
    [ApiVersion("3")]
    [Authorize]
    public class SystemListsController : ControllerBase
    {
        /// <summary>
        /// Dispatches each query object to its handler. The controller does no data access of its
        /// own.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Used only on the error paths, where it is handed to the error response's
        /// `ToHttpResponse`. The success paths call the parameterless overload.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Converts the application-layer `Model` lists into the `Contracts.V3` types that define
        /// the public response shape.
        /// </summary>
        private readonly IMapper mapper;
        /// <summary>
        /// Read only by the two clinical-procedure actions, which forward `GetUserId()` into their
        /// queries.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// All four dependencies come from the DI container and are stored unchanged. No action
        /// does work here.
        /// </summary>
        public SystemListsController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        /// <summary>
        /// Takes no input and declares only a 200 response. The result is mapped and returned
        /// without any `HasError` check.
        /// </summary>
        [HttpGet]
        [ActionName("listCountries")]
        [ProducesResponseType(typeof(CountriesListResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListCountries()
        {
            // The local is named `serviceRequest`, but it holds the handler's response, the same
            // shape the other actions call `serviceResponse`.
            var serviceRequest = await mediator.Send(new ListCountriesQuery());

            // The target type is written fully qualified so that the mapping lands on the V3
            // contract `Country`. The handler's `Message` is passed through alongside the mapped
            // list.
            return new CountriesListResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.Country>>(serviceRequest.Model), serviceRequest.Message)
                .ToHttpResponse();
                
        }

        /// <summary>
        /// Same no-input, success-only pattern as countries, mapping to the contract
        /// `MaritalStatus` list.
        /// </summary>
        [HttpGet]
        [ActionName("listMaritalStatus")]
        [ProducesResponseType(typeof(MaritalStatusListResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListMaritalStatus()
        {
            var serviceResponse = await mediator.Send(new ListMaritalStatusQuery());

            return new MaritalStatusListResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.MaritalStatus>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Same pattern, mapping to the contract `RegistrationType` list.
        /// </summary>
        [HttpGet]
        [ActionName("listRegistrationTypes")]
        [ProducesResponseType(typeof(RegistrationTypesListResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListRegistrationTypes()
        {
            var serviceResponse = await mediator.Send(new ListRegistrationTypesQuery());

            return new RegistrationTypesListResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.RegistrationType>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Same pattern, mapping to the contract `IdentificationDocumentType` list.
        /// </summary>
        [HttpGet]
        [ActionName("listIdentificationDocumentTypes")]
        [ProducesResponseType(typeof(IdentificationDocumentTypesListResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListIdentificationDocumentTypes()
        {
            var serviceResponse = await mediator.Send(new ListIdentificationDocumentTypesQuery());

            return new IdentificationDocumentTypesListResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.IdentificationDocumentType>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Lists districts without a filter. A district code from this list is the input
        /// `listCounties` expects.
        /// </summary>
        [HttpGet]
        [ActionName("listDistricts")]
        [ProducesResponseType(typeof(DistrictsListResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListDistricts()
        {
            var serviceResponse = await mediator.Send(new ListDistrictsQuery());

            return new DistrictsListResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.District>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Filtered lookup: counties belong to the district given by `districtCode`, read from the
        /// query string, for example `?districtCode=X`. Unlike the unfiltered lists it also
        /// declares a 422 error response.
        /// </summary>
        [HttpGet]
        [ActionName("listCounties")]
        [ProducesResponseType(typeof(CountiesListResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CountiesListErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListCounties([Required] string districtCode)
        {
            // The district code goes into the query unchanged. Any check that it exists happens in
            // the handler, which reports failure through `HasError` rather than by throwing.
            var serviceResponse = await mediator.Send(new ListCountiesQuery(districtCode));

            // This check must come before mapping. On error, `Model` is not used, and the client
            // receives an error body instead of a list.
            if (serviceResponse.HasError)
            {
                // Handler errors are converted to error details keyed by `ListCountiesErrorCode`.
                // An error that does not match a known code falls back to the `unknown_error`
                // name.
                return new CountiesListErrorResponse(
                        serviceResponse.Message,
                        serviceResponse.Errors.ToErrorDetails<ListCountiesErrorCode>(defaultError: nameof(ListCountiesErrorCode.unknown_error)))
                    .ToHttpResponse(diagnosticContext);
            }

            // Reached only when `HasError` is false. The county list is mapped the same way as the
            // unfiltered lists.
            return new CountiesListResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.County>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Second level of the same hierarchy: parishes are filtered by a county code, which can
        /// come from `listCounties`.
        /// </summary>
        [HttpGet]
        [ActionName("listParishes")]
        [ProducesResponseType(typeof(ParishesListResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ParishesListErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListParishes([Required] string countyCode)
        {
            // The county code is forwarded as-is. An unmatched or invalid code is reported through
            // the response's error flag.
            var serviceResponse = await mediator.Send(new ListParishesQuery(countyCode));

            // The error branch returns early, so the mapping below runs only on success.
            if (serviceResponse.HasError)
            {
                // Same conversion as counties, but against `ListParishesErrorCode`, with
                // `unknown_error` as the fallback name.
                return new ParishesListErrorResponse(
                        serviceResponse.Message,
                       serviceResponse.Errors.ToErrorDetails<ListParishesErrorCode>(defaultError: nameof(ListParishesErrorCode.unknown_error)))
                     .ToHttpResponse(diagnosticContext);
            }

            // The success path maps to the contract `Parish` list.
            return new ParishesListResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.Parish>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// No-input list of person types, mapped to `ListPersonType`.
        /// </summary>
        [HttpGet]
        [ActionName("listPersonTypes")]
        [ProducesResponseType(typeof(ListPersonTypesResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListPersonTypes()
        {
            var serviceResponse = await mediator.Send(new ListPersonTypesQuery());

            return new ListPersonTypesResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.ListPersonType>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// No-input list of learning institutions, mapped to `ListLearningInstitution`.
        /// </summary>
        [HttpGet]
        [ActionName("listLearningInstitutions")]
        [ProducesResponseType(typeof(ListLearningInstitutionsResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListLearningInstitutions()
        {
            var serviceResponse = await mediator.Send(new ListLearningInstitutionsQuery());

            return new ListLearningInstitutionsResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.ListLearningInstitution>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// No-input list of professional orders, mapped to `ListProfessionalOrder`.
        /// </summary>
        [HttpGet]
        [ActionName("listProfessionalOrders")]
        [ProducesResponseType(typeof(ListProfessionalOrdersResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListProfessionalOrders()
        {
            var serviceResponse = await mediator.Send(new ListProfessionalOrdersQuery());

            return new ListProfessionalOrdersResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.ListProfessionalOrder>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// No-input list of education levels, mapped to the contract `EducationLevel`.
        /// </summary>
        [HttpGet]
        [ActionName("listEducationLevels")]
        [ProducesResponseType(typeof(ListEducationLevelsResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListEducationLevels()
        {
            var serviceResponse = await mediator.Send(new ListEducationLevelsQuery());

            return new ListEducationLevelsResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.EducationLevel>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// No-input list of specialties, mapped to `ListSpecialty`.
        /// </summary>
        [HttpGet]
        [ActionName("listSpecialties")]
        [ProducesResponseType(typeof(ListSpecialtiesResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListSpecialties()
        {
            var serviceResponse = await mediator.Send(new ListSpecialtiesQuery());

            return new ListSpecialtiesResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.ListSpecialty>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// No-input list of microbial contamination classifications for surgeries.
        /// </summary>
        [HttpGet]
        [ActionName("listSurgeryMicrobialContaminationClassification")]
        [ProducesResponseType(typeof(ListSurgeryMicrobialContaminationClassificationResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListSurgeryMicrobialContaminationClassification()
        {
            var serviceResponse = await mediator.Send(new ListSurgeryMicrobialContaminationClassificationQuery());

            return new ListSurgeryMicrobialContaminationClassificationResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.ListSurgeryMicrobialContaminationClassification>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// No-input list of surgery types, mapped to `ListSurgeryType`.
        /// </summary>
        [HttpGet]
        [ActionName("listSurgeryTypes")]
        [ProducesResponseType(typeof(ListSurgeryTypesResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListSurgeryTypes()
        {
            var serviceResponse = await mediator.Send(new ListSurgeryTypesQuery());

            return new ListSurgeryTypesResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.ListSurgeryType>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// No-input list of anesthesia types, mapped to `ListAnesthesiaType`.
        /// </summary>
        [HttpGet]
        [ActionName("listAnesthesiaTypes")]
        [ProducesResponseType(typeof(ListAnesthesiaTypesResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListAnesthesiaTypes()
        {
            var serviceResponse = await mediator.Send(new ListAnesthesiaTypesQuery());

            return new ListAnesthesiaTypesResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.ListAnesthesiaType>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Takes no request parameter, but unlike the other unfiltered lists the query carries the
        /// caller's identity, so the handler can vary the result by user.
        /// </summary>
        [HttpGet]
        [ActionName("listClinicalProcedureClassifications")]
        [ProducesResponseType(typeof(ListClinicalProcedureClassificationsResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListClinicalProcedureClassifications()
        {
            // `GetUserId()` is read from the session for the authenticated caller. This is why the
            // class requires authorization before this line can run.
            var serviceResponse = await mediator.Send(new ListClinicalProcedureClassificationsQuery(userSession.GetUserId()));

            return new ListClinicalProcedureClassificationsResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.ListClinicalProcedureClassification>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Lists procedures for one classification id, taken explicitly from the query string, for
        /// example `?clinicalProcedureClassificationId=5`. The id comes from the
        /// `listClinicalProcedureClassifications` result.
        /// </summary>
        [HttpGet]
        [ActionName("listClinicalProcedures")]
        [ProducesResponseType(typeof(ListClinicalProceduresResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ListClinicalProceduresErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListClinicalProcedures([FromQuery][Required] int clinicalProcedureClassificationId)
        {
            // Both the classification id and the session user id go into the query, so a request
            // with id 5 is handled as classification 5 for that user.
            var serviceResponse = await mediator.Send(new ListClinicalProceduresQuery(clinicalProcedureClassificationId, userSession.GetUserId()));

            // Failures reported by the handler are checked before mapping, as in the counties and
            // parishes actions.
            if(serviceResponse.HasError)
            {
                // This overload takes two enum types, the query's own error codes and the
                // endpoint's public error codes, and uses `unknown_error` when no code applies.
                // The parameter name here is `unknownErrorCode`, not the `defaultError` used by
                // the other two error paths.
                return new ListClinicalProceduresErrorResponse(
                        serviceResponse.Message,
                        serviceResponse.Errors.ToErrorDetails<ListClinicalProceduresQueryErrorCode, ListClinicalProceduresErrorCode>(unknownErrorCode: nameof(ListClinicalProceduresErrorCode.unknown_error)))
                     .ToHttpResponse(diagnosticContext);
            }

            // On success, the procedures are mapped to the contract `ListClinicalProcedure` list.
            return new ListClinicalProceduresResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.ListClinicalProcedure>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();
        }



        /// <summary>
        /// No-input list of clinical procedure lateralities. Unlike the other clinical-procedure
        /// lookups, no user id is sent.
        /// </summary>
        [HttpGet]
        [ActionName("listClinicalProcedureLateralities")]
        [ProducesResponseType(typeof(ListClinicalProcedureLateralitiesResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListClinicalProcedureLateralities()
        {
            var serviceResponse = await mediator.Send(new ListClinicalProcedureLateralitiesQuery());

            return new ListClinicalProcedureLateralitiesResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.ListClinicalProcedureLaterality>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// No-input list of human body parts, mapped to `ListHumanBodyPart` and returned with the
        /// handler's message.
        /// </summary>
        [HttpGet]
        [ActionName("listHumanBodyParts")]
        [ProducesResponseType(typeof(ListHumanBodyPartsResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListHumanBodyParts()
        {
            var serviceResponse = await mediator.Send(new ListHumanBodyPartsQuery());

            return new ListHumanBodyPartsResponse(mapper.Map<List<Contracts.V3.Models.Shared.SystemLists.ListHumanBodyPart>>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }
    }
}
