/*
 * Sends electronic exam results through one M1 POST endpoint. The request is logged on the
 * diagnostic context, then its patient, clinical procedure and organization ids go to a
 * SendResultsCommand sent through MediatR. A result flagged HasError becomes an error response
 * with translated error codes, and otherwise an empty success response is returned.
 */
#nullable enable

using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SendResults;
using SeldeZo.Contracts.M1.V1.Models.Prescription.ElectronicExams;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using AutoMapper;
using MediatR;
using API.Responses;

namespace SeldeZo.API.Controllers.M1.V1.Prescription.Exams
{
    /// <summary>
    /// At version 1 the action resolves to api/v1/m1/prescription/electronicExams.sendResults, and
    /// it requires the m1.prescription.electronicexams policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/prescription/electronicExams.[Action]")]
    [ApiController]
    [SwaggerControllerName("prescription/electronicExams")]
    [ApiVersion("1")]
    [Authorize("m1.prescription.electronicexams")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class ElectronicExamsM1Controller : Controller
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public ElectronicExamsM1Controller(
            IMediator mediator,
            IMapper mapper,
            IDiagnosticContext diagnosticContext,
            IUserSession userSession
        )
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        [HttpPost]
        [ActionName("sendResults")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(SendElectronicExamResultErrorResponse), 422)]
        public async Task<IActionResult> SendResults(
            [FromBody, Required] SendElectronicExamResult request
        ) {
            // The whole request object is logged as a single property, not field by field as in
            // the patients controller.
            diagnosticContext.SetRequest(new {
                request
            });

            // SendingMode.SYNCHRONOUS and 100 are fixed here, so callers of this endpoint cannot
            // choose them; the request body supplies only the patient, procedure and organization.
            var commandResult = await mediator.Send(new SendResultsCommand(
                request.PatientId,
                request.PatientClinicalProcedureId,
                request.OrganizationId,
                SendingMode.SYNCHRONOUS,
                100
            ));

            // SendResultsCommandErrorCode values are translated to
            // SendElectronicExamResultErrorCode, with "unknown_error" as the extra argument, and
            // the diagnostic context is passed along only on this path.
            if (commandResult.HasError)
            {
                return new SendElectronicExamResultErrorResponse(
                    commandResult.Message,
                    commandResult.Errors.ToErrorDetails<SendResultsCommandErrorCode, SendElectronicExamResultErrorCode>("unknown_error"))
                .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse().ToHttpResponse();
        }
    }


}
