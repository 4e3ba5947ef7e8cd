/*
 * Exposes a POST endpoint that turns a posted custom-form submission into a
 * CreatePatientCustomFormCommand and sends it through MediatR. It then converts the outcome into
 * either a success response or an error response. The submitting user is taken from the session,
 * not from the request body. The endpoint is hidden from API explorer output by IgnoreApi.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Shared.PatientCustomForms.Command.CreatePatientCustomForm;
using SeldeZo.Contracts.Obsolete.V3.Models.Shared.PatientCustomForms;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using CustomFormAnswer = SeldeZo.Application.Services.Shared.PatientCustomForms.Command.CreatePatientCustomForm.CustomFormAnswer;

namespace SeldeZo.API.Controllers.Obsolete.V3.PatientCustomForms
{
    /// <summary>
    /// The [Action] token is replaced by the ActionName, so with version 3 the create action is
    /// served at api/v3/shared/patientCustomForms/manage.create. Every action here also requires
    /// the patientCustomForms.manage authorization policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/shared/patientCustomForms/manage.[Action]")]
    [ApiController]
    [SwaggerControllerName("shared/patientCustomForms/manage")]
    [ApiVersion("3")]
    [Authorize("patientCustomForms.manage")]
    public class PatientCustomFormsManageController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public PatientCustomFormsManageController(
            IMediator mediator, 
            IDiagnosticContext diagnosticContext, 
            IMapper mapper, 
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(CreatePatientCustomFormErrorResponse), 422)]
        [ApiExplorerSettings(IgnoreApi = true)]
        public async Task<IActionResult> Create([FromBody] [Required] CreatePatientCustomForm request)
        {
            // Arguments are positional, so their order must match the command constructor, with
            // the session user id last.
            var command = new CreatePatientCustomFormCommand(
                request.CustomFormId,
                request.PatientId,
                request.OrganizationId,
                request.Date,
                request.Answers.Select(x =>
                {
                    return new CustomFormAnswer(x.PkCustomFormQuestion, x.AnswerValue);
                }).ToList(),
                userSession.GetUserId()
            );

            var result = await mediator.Send(command);

            // Only the error path passes diagnosticContext to ToHttpResponse.
            // CreatePatientCustomFormErrorResponse is the type declared for status 422.
            if (result.HasError)
            {
                return new CreatePatientCustomFormErrorResponse(result.Message, result.Errors.ToErrorDetails<CreatePatientCustomFormErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }
    }
}
