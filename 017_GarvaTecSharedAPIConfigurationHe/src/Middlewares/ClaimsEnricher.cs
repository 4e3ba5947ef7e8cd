/*
 * Serilog enricher that copies selected claims of the request's user onto each log event, along
 * with the caller's IP address. It is bound to one HttpContext when it is constructed.
 * CustomLoggingMiddleware pushes it onto LogContext for the length of a request, so Enrich runs
 * for each event written in that scope and reads the claims at that moment. A claim becomes a
 * property only if it is present with a non-blank value. A property already on the event is never
 * overwritten.
 */
using System;
using Serilog.Core;
using Serilog.Events;
using Microsoft.AspNetCore.Http;
using System.Linq;
using System.Security.Claims;

namespace API.Configuration.Helpers.Middlewares
{
    /// <summary>
    /// https://github.com/serilog-web/classic/blob/master/src/Serilog.Web.Classic/Enrichers/RequestHeaderEnricher.cs
    /// </summary>
    class ClaimsEnricher : ILogEventEnricher
    {
        /// <summary>
        /// The request whose User and Connection are read on every Enrich call, so it must stay
        /// usable while the enricher remains pushed.
        /// </summary>
        HttpContext httpContext;

        public ClaimsEnricher(HttpContext httpContext)
        {
            if (httpContext == null)
                throw new ArgumentNullException(nameof(httpContext));

            this.httpContext = httpContext;
        }

        public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
        {
            if (logEvent == null)
                throw new ArgumentNullException(nameof(logEvent));

            // FirstOrDefault takes the first claim of this type when several exist. A missing
            // claim gives null, and the property is then skipped.
            var client_id = httpContext.User.Claims.FirstOrDefault(x => x.Type == "client_id")?.Value;
            if (!string.IsNullOrWhiteSpace(client_id))
            {
                // Each claim type maps to a fixed property name, here client_id to M1ClientId; the
                // blocks below follow the same pattern, for example m1_mobile_app_version to
                // M1MobileAppVersion.
                var clientIdProperty = propertyFactory.CreateProperty("M1ClientId", client_id);
                // AddPropertyIfAbsent keeps any M1ClientId already on the event, so a value set
                // closer to the log call wins.
                logEvent.AddPropertyIfAbsent(clientIdProperty);
            }
            
            var m1_user_id = httpContext.User.Claims.FirstOrDefault(x => x.Type == "m1_user_id")?.Value;
            if (!string.IsNullOrWhiteSpace(m1_user_id))
            {
                var m1UserIdProperty = propertyFactory.CreateProperty("M1UserId", m1_user_id);
                logEvent.AddPropertyIfAbsent(m1UserIdProperty);
            }

            var m1_appuser_id = httpContext.User.Claims.FirstOrDefault(x => x.Type == "m1_appuser_id")?.Value;
            if (!string.IsNullOrWhiteSpace(m1_appuser_id))
            {
                var m1AppUserIdProperty = propertyFactory.CreateProperty("M1AppUserId", m1_appuser_id);
                logEvent.AddPropertyIfAbsent(m1AppUserIdProperty);
            }

            var delegation_client_id = httpContext.User.Claims.FirstOrDefault(x => x.Type == "delegation_client_id")?.Value;
            if (!string.IsNullOrWhiteSpace(delegation_client_id))
            {
                var m1DelegationClientIdProperty = propertyFactory.CreateProperty("M1DelegationClientId", delegation_client_id);
                logEvent.AddPropertyIfAbsent(m1DelegationClientIdProperty);
            }

            var m1_mobile_identifier = httpContext.User.Claims.FirstOrDefault(x => x.Type == "m1_mobile_identifier")?.Value;
            if (!string.IsNullOrWhiteSpace(m1_mobile_identifier))
            {
                var m1MobileIdentifierIdProperty = propertyFactory.CreateProperty("M1MobileIdentifier", m1_mobile_identifier);
                logEvent.AddPropertyIfAbsent(m1MobileIdentifierIdProperty);
            }

            var m1_mobile_app_version = httpContext.User.Claims.FirstOrDefault(x => x.Type == "m1_mobile_app_version")?.Value;
            if (!string.IsNullOrWhiteSpace(m1_mobile_app_version))
            {
                var m1MobileIdentifierVersionProperty = propertyFactory.CreateProperty("M1MobileAppVersion", m1_mobile_app_version);
                logEvent.AddPropertyIfAbsent(m1MobileIdentifierVersionProperty);
            }
            
            var m1_mobile_app_identifier = httpContext.User.Claims.FirstOrDefault(x => x.Type == "m1_mobile_app_identifier")?.Value;
            if (!string.IsNullOrWhiteSpace(m1_mobile_app_identifier))
            {
                var m1MobileIdentifierAppIdentifierProperty = propertyFactory.CreateProperty("M1MobileAppIdentifier", m1_mobile_app_identifier);
                logEvent.AddPropertyIfAbsent(m1MobileIdentifierAppIdentifierProperty);
            }

            // A null remote address is logged as "unknown". Unlike the claim properties, IP is
            // added to every event that does not already carry one.
            string? ip = httpContext.Connection.RemoteIpAddress?.ToString() ?? "unknown";            
            ip = ip ?? "";            
            logEvent.AddPropertyIfAbsent(new LogEventProperty("IP", new ScalarValue(ip)));
        }
    }
}
