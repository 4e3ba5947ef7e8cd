/*
 * Returns a fixed catalogue of biometric measurements that mobile app users can record. The
 * catalogue is built in memory on every call: one group with height, weight and IMC entries, each
 * carrying a unit and a numeric value range. The result is wrapped in a response contract and
 * turned into an HTTP result. No request data, session or mediator call shapes the answer, so
 * every caller receives the same list.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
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
    /// The [Action] token takes the ActionName value, so the endpoint below is served at GET
    /// api/v1/mobile/biometrics/management.listAvailableBiometrics; both Authorize policies must
    /// pass before it runs.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/biometrics/management.[Action]")]
    [ApiController]
    [SwaggerControllerName("biometrics/management")]
    [ApiVersion("1")]
    [ApiExplorerSettings(GroupName = "mobile")]
    [Authorize("mobile.biometrics")]
    [Authorize("requiresAppUserAuthentication")]
    public class BiometricsManagementMobileController: ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        private readonly IAppUserSession appUserSession;

        /// <summary>
        /// Dependencies are supplied by the ASP.NET Core container and kept in readonly fields for
        /// the controller's lifetime.
        /// </summary>
        public BiometricsManagementMobileController(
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

        [HttpGet]
        [ActionName("listAvailableBiometrics")]
        [ProducesResponseType(typeof(ListAvailableBiometricsResponse), (int)HttpStatusCode.OK)]
        public async Task<IActionResult> ListAvailableBiometrics()
        {
            // These limits become the MaxNumericValue bounds below, read in the units set on each
            // entry: 300 for height in cm and 500 for weight in kg.
            var maximumHeight = 300;
            var maximumWeight = 500;
            var result = new List<ListAvailableBiometricGroupResult>()
            {
                new ListAvailableBiometricGroupResult()
                {
                    // Ids here are fixed literals that clients receive as-is: the group is 0, and
                    // its measurements are 1, 2 and 3 in the order listed.
                    Id = 0,
                    Name = "Altura, Peso e IMC",
                    Biometrics = new List<ListAvailableBiometricResult>()
                    {
                        new ListAvailableBiometricResult()
                        {
                            // Each entry's ValueRestriction describes the accepted input, for
                            // example height accepts NUMERIC values from 0 up to maximumHeight,
                            // that is 300 cm.
                            Id = 1,
                            Name = "Altura",
                            Unit = "cm",
                            ValueRestriction = new ListAvailableBiometricResultValueRestriction()
                            {
                                MinNumericValue = 0,
                                MaxNumericValue = maximumHeight,
                                ValueType = ListAvailableBiometricResultValueType.NUMERIC
                            }
                        },
                        new ListAvailableBiometricResult()
                        {
                            Id = 2,
                            Name = "Peso",
                            Unit = "kg",
                            ValueRestriction = new ListAvailableBiometricResultValueRestriction()
                            {
                                MinNumericValue = 0,
                                MaxNumericValue = maximumWeight,
                                ValueType = ListAvailableBiometricResultValueType.NUMERIC
                            }
                        },
                        new ListAvailableBiometricResult()
                        {
                            Id = 3,
                            Name = "IMC",
                            Unit = "Kg/m2",
                            IsCalculated = true,
                            ValueRestriction = new ListAvailableBiometricResultValueRestriction()
                            {
                                MinNumericValue = 0,
                                MaxNumericValue = maximumWeight,
                                ValueType = ListAvailableBiometricResultValueType.NUMERIC
                            }
                        }
                    }
                }
            };
            // The group list is passed by the named argument biometricsGroups and converted by the
            // ToHttpResponse extension into the IActionResult returned to the client.
            return new ListAvailableBiometricsResponse(biometricsGroups:result).ToHttpResponse();
        }
    }
}
