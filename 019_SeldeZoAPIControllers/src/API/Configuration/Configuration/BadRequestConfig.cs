using System.Collections.Generic;
using System.Linq;
using API.Responses;
using Microsoft.AspNetCore.Mvc;

namespace API.Configuration.Configuration
{
    public static class BadRequestConfig
    {
        /// <summary>
        /// A request that fails model binding or validation gets a 400 with an ErrorResponse: one detail per invalid
        /// field, its message as the description and the field name as invalid data.
        /// </summary>
        public static void AddBadRequestCustomResponse(ApiBehaviorOptions options)
        {
            options.InvalidModelStateResponseFactory = context =>
            {
                var details = context.ModelState
                                     .Where(x => x.Value.Errors.Any())
                                     .SelectMany(x => x.Value.Errors.Select(error => new ErrorDetail("invalid_request",
                                                                                                    string.IsNullOrEmpty(error.ErrorMessage) ? error.Exception?.Message ?? "Invalid value" : error.ErrorMessage,
                                                                                                    new List<string> { x.Key })))
                                     .ToList();

                return new BadRequestObjectResult(new ErrorResponse("The request is invalid", details));
            };
        }
    }
}
