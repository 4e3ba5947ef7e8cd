/*
 * Turns response objects into ASP.NET Core action results: success payloads become 200
 * OkObjectResult and error payloads become 422 UnprocessableEntityObjectResult. Error overloads
 * first store the response on the Serilog diagnostic context, so the request's completion log
 * carries it. The generic error form also rebuilds every detail before returning. The
 * IServiceResponse overloads let a call chain start from a service result and hand the given
 * payload to the matching overload here.
 */
using System.Linq;
using API.Services.Responses;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace API.Responses
{
    public static class ApiResponseExtensions
    {
        public static OkObjectResult ToHttpResponse(this SuccessResponse response) => new OkObjectResult(response);

        public static OkObjectResult ToHttpResponse<T>(this SuccessResponse<T> response) => new OkObjectResult(response);

        [System.Obsolete("Replace with ToHttpResponse<T>")]
        public static UnprocessableEntityObjectResult ToHttpResponse(this ErrorResponse response, IDiagnosticContext diagnosticContext)
        {
            // The third argument true asks Serilog to destructure the response, so it is logged as
            // structured properties rather than as its ToString text.
            diagnosticContext.Set("M1ErrorResponse", response, true);
            return new UnprocessableEntityObjectResult(response);
        }

        public static UnprocessableEntityObjectResult ToHttpResponse<T>(this ErrorResponse<T> response, IDiagnosticContext diagnosticContext) where T : System.Enum
        {
            diagnosticContext.Set("M1ErrorResponse", response, true);
            // The ErrorDetail<T> constructor resets each Description from the enum's Description
            // attribute and turns an empty InvalidData into null, so any Description set by the
            // caller is replaced.
            response.Details = response.Details.Select(x => new ErrorDetail<T>(x.Code, x.InvalidData?.ToArray())).ToList();
            return new UnprocessableEntityObjectResult(response);
        }

        /// <summary>
        /// Forms written on the service result itself: the error or success response built from it becomes the HTTP response.
        /// </summary>
        public static UnprocessableEntityObjectResult ToHttpResponse<T>(this IServiceResponse serviceResponse, ErrorResponse<T> errorResponse, IDiagnosticContext diagnosticContext) where T : System.Enum
            => errorResponse.ToHttpResponse(diagnosticContext);

        public static OkObjectResult ToHttpResponse(this IServiceResponse serviceResponse, SuccessResponse successResponse) => successResponse.ToHttpResponse();

        public static OkObjectResult ToHttpResponse<T>(this IServiceResponse serviceResponse, SuccessResponse<T> successResponse) => successResponse.ToHttpResponse();
    }
}
