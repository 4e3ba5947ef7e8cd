/*
 * Serves two POST endpoints that push notifications through IHubsService instead of reading data.
 * Each action hands values from the request body to the hub service, awaits the call, and then
 * returns a plain SuccessResponse. No mediator, mapper or user session is used. An exception
 * thrown by the hub service propagates out of the action, because no error response is built here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Wall.Query;
using SeldeZo.Contracts.M1.V1.Models.Wall;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SendPatientListUpdate = SeldeZo.Contracts.M1.V1.Models.Wall.SignalR.SendPatientListUpdate;

namespace SeldeZo.API.Controllers.M1.V1.Wall.SignalR
{
    /// <summary>
    /// With the [Action] token and version filled in, the endpoints become
    /// api/v1/m1/wall/activities.sendConfigurationUpdate and
    /// api/v1/m1/wall/activities.sendPatientListUpdate, guarded by the same m1.wall policy as the
    /// other wall controllers.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/wall/activities.[Action]")]
    [ApiController]
    [SwaggerControllerName("wall/activities")]
    [ApiVersion("1")]
    [Authorize("m1.wall")]
    [EnableCors("m1wall")]
    [ApiExplorerSettings(GroupName = "m1")]

    public class WallSignalRM1Controller: ControllerBase
    {
        private readonly IHubsService hubsService;
        private ILogger<WallSignalRM1Controller> logger;

        public WallSignalRM1Controller(
            IHubsService hubsService,
            ILogger<WallSignalRM1Controller> logger
        )
        {
            this.hubsService = hubsService;
            this.logger = logger;
        }

        [HttpPost]
        [ActionName("sendConfigurationUpdate")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(SignalRErrorResponse), 422)]
        public async Task<IActionResult> SendConfigurationUpdate(
            [FromBody][Required] string configurationCode)
        {
            // Because the parameter is a bare string bound FromBody, the request body must be a
            // JSON string literal such as "ABC", not an object with a property.
            await hubsService.SendConfigurationUpdateAsync(configurationCode);
            return new SuccessResponse().ToHttpResponse();
        }

        [HttpPost]
        [ActionName("sendPatientListUpdate")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(SignalRErrorResponse), 422)]
        public async Task<IActionResult> SendPatientListUpdate(
            [FromBody][Required] SendPatientListUpdate request)
        {
            // Two fields of the contract request, GroupName and PkLocation, are passed to the hub
            // service in that order; the success response is returned only after the send
            // completes.
            await hubsService.SendPatientListUpdateAsync(request.GroupName,request.PkLocation);
            return new SuccessResponse().ToHttpResponse();
        }
    }

}
