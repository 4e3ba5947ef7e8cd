/*
 * Builds result objects for service calls that report success or failure with a message and a list
 * of error details. Static Success and Error factories fill the protected constructors. The
 * generic subclass adds a model, which error results leave at its default. Error details keep a
 * string code, and the enum overload takes that code from the enum value's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace API.Services.Responses
{
    [Obsolete("Use ServiceResponseWithSuccess<T>, ServiceResponseWithVoidOrError<TError> or ServiceResponseWithSuccessOrError<T, TError>")]
    public class ServiceResponse
    {
        public bool HasError { get; }

        public List<ServiceErrorDetail> Errors { get; }

        public string Message { get; }

        protected ServiceResponse(string message = null, List<ServiceErrorDetail> errors = null, bool hasError = false)
        {
            Message = message;
            // Errors is never null: a missing list becomes an empty one, so callers can enumerate
            // it without checks.
            Errors = errors ?? new List<ServiceErrorDetail>();
            HasError = hasError;
        }

        public static ServiceResponse Success(string message = null)
            => new ServiceResponse(message ?? "Operation was executed with success", null, false);

        /// <summary>
        /// A null array makes the ?. yield null, and the constructor then substitutes an empty
        /// list; calling with no details gives an empty params array.
        /// </summary>
        public static ServiceResponse Error(string message, params ServiceErrorDetail[] errors)
            => new ServiceResponse(message, errors?.ToList(), true);

        public static ServiceResponse Error(params ServiceErrorDetail[] errors)
            => new ServiceResponse("Operation was executed with errors", errors?.ToList(), true);
    }

    [Obsolete("Use ServiceResponseWithSuccess<T>, ServiceResponseWithVoidOrError<TError> or ServiceResponseWithSuccessOrError<T, TError>")]
    public class ServiceResponse<T> : ServiceResponse
    {
        public T Model { get; }

        protected ServiceResponse(string message = null, T model = default, List<ServiceErrorDetail> errors = null, bool hasError = false) : base(
            message, errors, hasError)
        {
            Model = model;
        }

        public static ServiceResponse<T> Success(T model, string message = null)
            => new ServiceResponse<T>(message ?? "Operation was executed with success", model, null, false);

        /// <summary>
        /// new hides the base Error overloads, so calls made through ServiceResponse&lt;T&gt;
        /// return the typed response carrying a default Model.
        /// </summary>
        public static new ServiceResponse<T> Error(string message, params ServiceErrorDetail[] errors)
            => new ServiceResponse<T>(message, default, errors?.ToList(), true);

        public static new ServiceResponse<T> Error(params ServiceErrorDetail[] errors)
            => new ServiceResponse<T>("Operation was executed with errors", default, errors?.ToList(), true);
    }

    [Obsolete("Use ServiceErrorDetail<TError>")]
    public class ServiceErrorDetail
    {
        public ServiceErrorDetail(string code, params string[] invalidValues)
        {
            Code = code;
            // A null array becomes an empty list rather than failing.
            InvalidValues = invalidValues?.ToList() ?? new List<string>();
        }

        /// <summary>
        /// Code is the enum value's ToString result, so a member named Missing gives the Code
        /// "Missing".
        /// </summary>
        public ServiceErrorDetail(Enum code, params string[] invalidValues) : this(code.ToString(), invalidValues)
        {

        }

        public string Code { get; }

        public List<string> InvalidValues { get; }
    }
}
