/*
 * Serves a health professional's photo to mobile clients as the body of a JPEG response. The
 * action records the requested id in the Serilog diagnostic context and then sends a MediatR query
 * that also carries the calling user's id from the session. When the query reports an error, its
 * error codes are converted to the contract's error code enum and returned through the shared
 * error response, which is documented as 422. Otherwise the query's model becomes the file body.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using SeldeZo.Application.Services.HealthProfessional.Query.GetPhoto;
using SeldeZo.Contracts.Mobile.V1.Models.HealthProfessionals;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace SeldeZo.API.Controllers.Mobile.V1.Configuration.HealthProfessionals
{
    /// <summary>
    /// The [Action] token is replaced by each action's ActionName, so GetPhoto is reached at
    /// api/v1/mobile/healthProfessionals.getPhoto.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/healthProfessionals.[Action]")]
    [ApiController]
    [SwaggerControllerName("healthProfessionals")]
    [ApiVersion("1")]
    [Authorize("mobile.healthProfessional.read")]
    [ApiExplorerSettings(GroupName = "mobile")]
    public class HealthProfessionalsMobileController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public HealthProfessionalsMobileController(IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        /// <summary>
        /// Returns the health professional's photo.
        /// </summary>
        [HttpGet]
        [Produces("image/jpeg", "application/json")]
        [ActionName("getPhoto")]
        [ProducesResponseType(typeof(FileContentResult), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetHealthProfessionalPhotoErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetPhoto([FromQuery][Required] int healthProfessionalId)
        {
            // Logs the id before the query runs, so the id is in the request's log on both the
            // error and the success paths.
            diagnosticContext.SetRequest(new { healthProfessionalId });
            // The session user id goes into the query alongside the requested id.
            var response = await mediator.Send(new GetPhotoQuery(healthProfessionalId, userSession.GetUserId()));
            if (response.HasError)
            {
                return new GetHealthProfessionalPhotoErrorResponse(response.Message, response.Errors.ToErrorDetails<GetPhotoQueryErrorCode, GetHealthProfessionalPhotoErrorCode>()).ToHttpResponse(diagnosticContext);
            }
            // The content type is always image/jpeg here, whatever bytes the query returned.
            return File(response.Model, "image/jpeg");
        }
    }
}
