/*
 * Cancels the sharing of electronic exam results through one M1 POST endpoint. The request is
 * logged on the diagnostic context. Its patient, organization, requisition and detail identifiers,
 * together with the session user id, form a CancelSharingResultsCommand sent through MediatR.
 * HasError yields an error response with translated codes, and otherwise an empty success response
 * is returned.
 */
#nullable enable

using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using SeldeZo.Application.Services.Prescription.ElectronicExams.Command.CancelSharingResults;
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
    /// At version 1 the action resolves to api/v1/m1/electronicExams/results.sharingCancellation,
    /// and it requires only the broad m1 policy rather than a resource-specific one.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/electronicExams/results.[Action]")]
    [ApiController]
    [SwaggerControllerName("electronicExams/results")]
    [ApiVersion("1")]
    [Authorize("m1")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class ElectronicExamsResultsM1Controller : Controller
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public ElectronicExamsResultsM1Controller(
            IMediator mediator,
            IMapper mapper,
            IDiagnosticContext diagnosticContext,
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        [HttpPost]
        [ActionName("sharingCancellation")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(CancelSharingElectronicExamResultsErrorResponse), 422)]
        public async Task<IActionResult> CancelSharingResults(
            [FromBody, Required] CancelSharingElectronicExamResults request
        ) {
            diagnosticContext.SetRequest(new {
                request
            });

            // The detail identifiers are passed as received; the controller does not check them
            // for being empty or duplicated. Unlike sendResults, this command receives the session
            // user id.
            var commandResult = await mediator.Send(new CancelSharingResultsCommand(
                request.PatientId,
                request.OrganizationId,
                request.ElectronicRequisitionId,
                request.ElectronicRequisitionDetailsIdentifiers,
                userSession.GetUserId()
            ));

            // CancelSharingResultsCommandErrorCode values are translated to the contract's
            // cancellation error codes, with "unknown_error" as the extra argument.
            if (commandResult.HasError)
            {
                return new CancelSharingElectronicExamResultsErrorResponse(
                    commandResult.Message,
                    commandResult.Errors.ToErrorDetails<CancelSharingResultsCommandErrorCode, CancelSharingElectronicExamResultsErrorCode>("unknown_error"))
                .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse().ToHttpResponse();
        }
    }


}
