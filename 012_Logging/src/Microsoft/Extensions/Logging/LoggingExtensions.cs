/*
 * Adds ILogger extensions that each open a scope carrying one key/value property, or return null
 * when asked to skip a null value.
 */
using Logging.Common;
using System;
using System.Collections.Generic;

namespace Microsoft.Extensions.Logging
{
    public static class LoggingExtensions
    {
        public static readonly string M1TraceIdentifier = "M1TraceIdentifier";

        public static IDisposable BeginLoggingScope(this ILogger logger, string key, object value, bool ignoreIfNull = false)
        {
            // A null result still works inside a using statement, because C# skips disposal of
            // null.
            if (ignoreIfNull && value == null) return null;

            return logger.BeginScope(new Dictionary<string, object>
            {
                { key, value }
            });
        }

        public static IDisposable BeginTraceScope(this ILogger logger, M1TraceConstants key, object value, bool ignoreIfNull = false)
        {
            if (ignoreIfNull && value == null) return null;

            return logger.BeginScope(new Dictionary<string, object>
            {
                { M1PropertyNameConstants.M1Trace + Enum.GetName(typeof(M1TraceConstants), key) , value }
            });
        }
    }
}
