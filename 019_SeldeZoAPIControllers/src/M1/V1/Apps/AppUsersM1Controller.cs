/*
 * Serves one versioned HTTP GET endpoint that takes patient ids from the query string and sends a
 * ListPatientPairingQuery through MediatR. It maps the returned pairing models to the contract
 * type with AutoMapper, then wraps them with the handler's message into a response turned into an
 * HTTP result. Callers must satisfy the "m1.appUsers" authorization policy.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Apps.Query.ListPairedPatients;
using SeldeZo.Contracts.M1.V1.Models.Apps;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.M1.V1.Apps
{
    /// <summary>
    /// The [Action] token takes the ActionName value, so the path ends in
    /// appUsers.listPatientsPairing, not the C# method name.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/apps/appUsers.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/appUsers")]
    [ApiVersion("1")]
    [Authorize(Policy = "m1.appUsers")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class AppUsersM1Controller : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        private readonly IMapper mapper;

        public AppUsersM1Controller(IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession, IMapper mapper)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
            this.mapper = mapper;
        }

        /// <summary>
        /// Lista os pacientes já vinculados.
        /// </summary>
        /// <returns>Lista de pacientes que já foram vinculados</returns>
        [HttpGet, ActionName("listPatientsPairing")]
        [ProducesResponseType(typeof(ListPatientsPairingResponse), 200)]
        public async Task<IActionResult> ListPairedPatients([FromQuery, Required] List<int> patientIds)
        {
            var response = await mediator.Send(new ListPatientPairingQuery(patientIds));

            // This map depends on the PatientPairing map registered in AppUsersM1Profile; without
            // it AutoMapper throws at runtime when the request runs.
            return new ListPatientsPairingResponse(mapper.Map<List<Contracts.M1.V1.Models.Apps.PatientPairing>>(response.Model), response.Message)
                .ToHttpResponse();
        }
    }
}
