/*
 * ASP.NET Core middleware that adds an M1-Origin header to responses. It also runs the rest of the
 * pipeline inside a Serilog LogContext scope that holds a ClaimsEnricher, so logs written
 * downstream gain the user's claims and IP.
 */
using Microsoft.AspNetCore.Http;
using Serilog;
using Serilog.Context;
using System;
using System.Threading.Tasks;

namespace API.Configuration.Helpers.Middlewares
{
    public class CustomLoggingMiddleware
    {
        private readonly RequestDelegate next;

        public CustomLoggingMiddleware(RequestDelegate next)
        {
            if (next == null)
                throw new ArgumentNullException(nameof(next));

            this.next = next;
        }

        public async Task Invoke(HttpContext httpContext)
        {
            if (httpContext == null)
                throw new ArgumentNullException(nameof(httpContext));

            // Registered before calling next because headers can only change until the response
            // starts; OnStarting runs just before they are sent.
            httpContext.Response.OnStarting(() =>
            {
                httpContext.Response.Headers.Add("M1-Origin", "true");
                return Task.CompletedTask;
            });
            
            //Add a custom Serilog enricher to add the Claims information to our logs
            using (LogContext.Push(new ClaimsEnricher(httpContext)))
            {
                await this.next(httpContext);
            }
        }
    }
}
