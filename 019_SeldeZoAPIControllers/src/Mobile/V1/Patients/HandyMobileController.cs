/*
 * Mobile endpoints for leaving a text or an image for a patient's group, and for reading a
 * patient's information and photo. Each action first records its key identifier in the Serilog
 * diagnostic context. It then builds a command or query and sends it through MediatR. The image,
 * information and photo actions check HasError and convert the handler's error codes into the
 * contract's enum before returning an error response, documented as 422. On success they return
 * the message, a model mapped by AutoMapper, or the raw photo as a JPEG file.
 */
using API.Configuration.Helpers.Session;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Handy.Command.SubmitImage;
using SeldeZo.Application.Services.Handy.Command.SubmitText;
using SeldeZo.Application.Services.Handy.Query.GetPatient;
using SeldeZo.Application.Services.Handy.Query.GetPatientPhoto;
using SeldeZo.Contracts.Mobile.V1.Models.Handy;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Serilog;
using API.Configuration.Helpers.Swagger;

namespace SeldeZo.API.Controllers.Mobile.V1.Patients
{
    /// <summary>
    /// Routes resolve per action, for example api/v1/mobile/handy.submitText or
    /// api/v1/mobile/handy.getPatientPhoto.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/handy.[Action]")]
    [ApiController]
    [SwaggerControllerName("handy")]
    [ApiVersion("1")]
    [ApiExplorerSettings(GroupName = "mobile")]
    [Authorize("mobile")]
    public class HandyMobileController: ControllerBase
    {
        private readonly IUserSession userSession;
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;

        public HandyMobileController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        /// <summary>
        /// Left a submit message to the patient's bed.
        /// </summary>
        [HttpPost]
        [ActionName("submitText")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> SubmitText([FromBody] SubmitText request)
        {
            // Only the group id is logged; the message text stays out of the diagnostic context.
            diagnosticContext.SetRequest(new { groupId = request.GroupId });
            var command = new SubmitTextCommand(request.Text, request.GroupId);
            var response = await mediator.Send(command);
            // No error branch exists here. Whatever message the command returns is wrapped in a
            // success response.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Left a submit image to the patient's bed.
        /// </summary>
        [HttpPost]
        [ActionName("submitImage")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(SubmitImageErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> SubmitImage([FromForm][Required] SubmitImage request)
        {
            diagnosticContext.SetRequest(new { groupId = request.GroupId});
            var command = new SubmitImageCommand(request.Image, request.GroupId);
            var response = await mediator.Send(command);
            if (response.HasError)
            {
                // Each command error code is translated to the contract's SubmitImageErrorCode
                // before the response is built.
                return new SubmitImageErrorResponse(response.Message, response.Errors.ToErrorDetails<SubmitImageCommandError, SubmitImageErrorCode>() ).ToHttpResponse(diagnosticContext);
            }
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Retorna as informações do paciente internado ou em ambulatório
        /// </summary>
        [HttpGet]
        [ActionName("getPatientInformation")]
        [ProducesResponseType(typeof(GetPatientResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetPatientErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetPatientInformation([FromQuery][Required] int patientId)
        {
            diagnosticContext.SetRequest(new { patientId });
            // The query takes only the patient id; no session user is passed, unlike the health
            // professional photo endpoint.
            var response = await mediator.Send(new GetPatientQuery(patientId));
            if (response.HasError)
            {
                return new GetPatientErrorResponse(response.Message, response.Errors.ToErrorDetails<GetPatientQueryErrorCode, GetPatientErrorCode>()).ToHttpResponse(diagnosticContext);
            }
            // Mapping to GetPatient uses the HandyMobileProfile maps. Its Contact and Address maps
            // cover matching nested members.
            return new GetPatientResponse(mapper.Map<GetPatient>(response.Model), response.Message).ToHttpResponse(); 
        }

        /// <summary>
        /// Retorna a fotografia do paciente
        /// </summary>
        [HttpGet]
        [Produces("image/jpeg", "application/json")]
        [ActionName("getPatientPhoto")]
        [ProducesResponseType(typeof(FileContentResult), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetPatientPhotoErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetPatientPhoto([FromQuery][Required] int patientId)
        {
            diagnosticContext.SetRequest(new { patientId });
            var response = await mediator.Send(new GetPatientPhotoQuery(patientId));
            if (response.HasError)
            {
                // The error path mirrors getPatientInformation, with photo-specific error code
                // enums.
                return new GetPatientPhotoErrorResponse(response.Message, response.Errors.ToErrorDetails<GetPatientPhotoQueryErrorCode, GetPatientPhotoErrorCode>()).ToHttpResponse(diagnosticContext);
            }
            // The query's model is sent as the file body, always labelled image/jpeg.
            return File(response.Model, "image/jpeg");
        }
    }
}
