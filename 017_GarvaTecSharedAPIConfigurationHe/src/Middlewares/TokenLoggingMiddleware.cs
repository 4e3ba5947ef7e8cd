using Microsoft.AspNetCore.Http;
using Microsoft.Net.Http.Headers;
using Serilog;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace API.Configuration.Helpers.Middlewares
{
    public class TokenLoggingMiddleware
    {
        private readonly RequestDelegate next;
        private readonly IDiagnosticContext diagnosticContext;

        public TokenLoggingMiddleware(RequestDelegate next, IDiagnosticContext diagnosticContext)
        {
            if (next == null)
                throw new ArgumentNullException(nameof(next));

            this.next = next;
            this.diagnosticContext = diagnosticContext;
        }
        
        public async Task Invoke(HttpContext httpContext)
        {
            if (httpContext == null)
                throw new ArgumentNullException(nameof(httpContext));

            // The status code is read only after the rest of the pipeline has finished.
            await next(httpContext);//Triggers the next middleware (will log the error)

            //Log the token and other context into the Diagnostic Context for any of the Erroneous status code.
            //Not necessary for 200 requests, as LogContext would have already dumped it
            if (httpContext.Response.StatusCode != 200 &&
                httpContext.Response.StatusCode != 422) //Exclude User input Error
            {
                var bearerToken = httpContext.Request.Headers[HeaderNames.Authorization].FirstOrDefault();
                bearerToken = RemoveTokenSignature(bearerToken);

                // This attaches the token to the request summary event of Serilog's request
                // logging.
                diagnosticContext.Set("M1Token", bearerToken);
            }
        }

        /// <summary>
        /// Keeps the readable part of a token so it cannot be replayed from the logs.
        /// </summary>
        private static string RemoveTokenSignature(string authorizationHeader)
        {
            if (string.IsNullOrEmpty(authorizationHeader))
                return authorizationHeader;

            // Everything after the last dot is cut. For example, "Bearer a.b.c" becomes "Bearer
            // a.b".
            int signatureStart = authorizationHeader.LastIndexOf('.');
            // A header with no dot, or a dot at index 0, is fully replaced with "[redacted]".
            return signatureStart > 0 ? authorizationHeader.Substring(0, signatureStart) : "[redacted]";
        }
    }
}
