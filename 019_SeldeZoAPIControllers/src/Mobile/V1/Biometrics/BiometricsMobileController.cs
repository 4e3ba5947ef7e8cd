/*
 * Declares the base mobile biometrics controller, routed at
 * api/v{version}/mobile/biometrics.[Action] under API version 1 and listed in the mobile Swagger
 * group as "biometrics". It applies the same two authorization policies as the biometrics
 * management controller and takes the same injected services.
 */
using System;
using FluentValidation;
using SeldeZo.Contracts.Mobile.V1.Models.Biometrics;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using MediatR;
using Serilog;

namespace SeldeZo.API.Controllers.Mobile.V1.Biometrics
{
    /// <summary>
    /// Action names fill the [Action] token, giving routes such as
    /// api/v1/mobile/biometrics.someAction; a request must satisfy both Authorize policies.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/biometrics.[Action]")]
    [ApiController]
    [SwaggerControllerName("biometrics")]
    [ApiVersion("1")]
    [ApiExplorerSettings(GroupName = "mobile")]
    [Authorize("mobile.biometrics")]
    [Authorize("requiresAppUserAuthentication")]
    public class BiometricsMobileController: ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        private readonly IAppUserSession appUserSession;

        /// <summary>
        /// Receives mediator, logging context, mapper and session services from dependency
        /// injection and keeps them in readonly fields.
        /// </summary>
        public BiometricsMobileController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            IUserSession userSession,
            IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }
    }
}
