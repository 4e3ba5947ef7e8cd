/*
 * Serves the signed-in app user's own patient data to mobile clients: the profile photo and the
 * list of financial entities. Each action reads the app user id from IAppUserSession, sends a
 * query through MediatR and shapes the result into an HTTP response. GetPhoto returns raw JPEG
 * bytes or a structured error, while ListFinancialEntities maps its model through AutoMapper into
 * a response contract.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using FluentValidation;
using MediatR;
using SeldeZo.Application.Services.Patients.Query.GetPhoto;
using SeldeZo.Application.Services.Patients.Query.ListFinancialEntities;
using SeldeZo.Contracts.Mobile.V1.Models.Patients;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;

namespace SeldeZo.API.Controllers.Mobile.V1.Patients
{
    /// <summary>
    /// Routes resolve as api/v1/mobile/patients.getPhoto and
    /// api/v1/mobile/patients.listFinancialEntities; callers need both the read policy and an
    /// authenticated app user.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/patients.[Action]")]
    [ApiController]
    [SwaggerControllerName("patients")]
    [ApiVersion("1")]
    [ApiExplorerSettings(GroupName = "mobile")]
    [Authorize("mobile.patients.read")]
    [Authorize("requiresAppUserAuthentication")]
    public class PatientsMobileController : ControllerBase
    {
        private readonly ILogger<PatientsMobileController> logger;
        private readonly IAppUserSession appUserSession;
        private readonly IUserSession userSession;
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;

        public PatientsMobileController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<PatientsMobileController> logger,
            IAppUserSession appUserSession,
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.appUserSession = appUserSession;
            this.userSession = userSession;
        }

        [HttpGet]
        [ActionName("getPhoto")]
        [ProducesResponseType(typeof(FileContentResult), (int) HttpStatusCode.OK)]
        [ProducesResponseType(typeof(GetPhotoErrorResponse), (int) HttpStatusCode.UnprocessableEntity)]
        [Produces("image/jpeg", "application/json")]
        public async Task<IActionResult> GetPhoto()
        {
            // The user id comes from the session rather than from the request, which takes no
            // parameters, so the photo returned always belongs to the caller.
            var result = await mediator.Send(new GetPhotoQuery(appUserSession.GetAppUserId()));

            if (result.HasError)
            {
                // Query error codes are translated into contract GetPhotoErrorCode values, with
                // "unknown_error" passed as the fallback code; the diagnostic context is handed
                // over so the error response can be tied to the request's log entry.
                return new GetPhotoErrorResponse(result.Message, result.Errors.ToErrorDetails<GetPhotoQueryErrorCode, GetPhotoErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // On success the query model is sent as the response body with content type
            // image/jpeg.
            return File(result.Model, "image/jpeg");
        }

        [HttpGet]
        [ActionName("listFinancialEntities")]
        [ProducesResponseType(typeof(ListFinancialEntitiesResponse), (int) HttpStatusCode.OK)]
        public async Task<IActionResult> ListFinancialEntities()
        {
            // Unlike GetPhoto there is no HasError branch: the response is built from whatever
            // Model and Message the query returns.
            var result = await mediator.Send(new ListFinancialEntitiesQuery(appUserSession.GetAppUserId()));

            // The model is mapped to List<ListFinancialEntity> using the FinancialEntity map in
            // PatientsMobileProfile, and the query message is returned alongside the list.
            return new ListFinancialEntitiesResponse(mapper.Map<List<ListFinancialEntity>>(result.Model), result.Message).ToHttpResponse();
        }
    }
}
