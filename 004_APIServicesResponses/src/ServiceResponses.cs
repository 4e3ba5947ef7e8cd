/*
 * Defines typed service results with error codes restricted to an enum type: one for plain success
 * with a model, one for success or failure without a model, and one for success or failure with a
 * model. Each is built through static Success and Error factories, which supply a default message
 * when none is given. Error results carry ServiceErrorDetail<TError> items, whose code is the enum
 * value itself and whose invalid values are copied into a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace API.Services.Responses
{
    public class ServiceResponseWithSuccess<T>
    {
        public T Model { get; }
        public string Message { get; }

        /// <summary>
        /// The constructor is private, so the Success factory is the only way to create this type,
        /// and the type has no failure state.
        /// </summary>
        private ServiceResponseWithSuccess(T model, string message = null)
        {
            Model = model;
            Message = message;
        }

        public static ServiceResponseWithSuccess<T> Success(T model, string message = null)
            => new ServiceResponseWithSuccess<T>(model, message ?? "Operation was executed with success");
    }

    public class ServiceResponseWithVoidOrError<TError> : IServiceResponse where TError: Enum
    {
        public bool HasError { get; }

        public List<ServiceErrorDetail<TError>> Errors { get; }

        public string Message { get; }

        /// <summary>
        /// The constructor is protected, so subclasses can create instances too; a null errors list
        /// is replaced by an empty one.
        /// </summary>
        protected ServiceResponseWithVoidOrError(string message = null, List<ServiceErrorDetail<TError>> errors = null, bool hasError = false)
        {
            Message = message;
            Errors = errors ?? new List<ServiceErrorDetail<TError>>();
            HasError = hasError;
        }

        public static ServiceResponseWithVoidOrError<TError> Success(string message = null)
            => new ServiceResponseWithVoidOrError<TError>(message ?? "Operation was executed with success", null, false);

        public static ServiceResponseWithVoidOrError<TError> Error(string message, params ServiceErrorDetail<TError>[] errors)
            => new ServiceResponseWithVoidOrError<TError>(message, errors?.ToList(), true);

        public static ServiceResponseWithVoidOrError<TError> Error(params ServiceErrorDetail<TError>[] errors)
            => new ServiceResponseWithVoidOrError<TError>("Operation was executed with errors", errors?.ToList(), true);
    }

    public class ServiceResponseWithSuccessOrError<T, TError> : IServiceResponse where TError: Enum
    {
        public bool HasError { get; }

        public List<ServiceErrorDetail<TError>> Errors { get; }

        public string Message { get; }

        public T Model {get; }

        /// <summary>
        /// Error results leave Model at its default, so HasError has to be checked before Model is
        /// read.
        /// </summary>
        private ServiceResponseWithSuccessOrError(string message = null, T model = default, List<ServiceErrorDetail<TError>> errors = null, bool hasError = false)
        {
            Message = message;
            Model = model;
            Errors = errors ?? new List<ServiceErrorDetail<TError>>();
            HasError = hasError;
        }

        public static ServiceResponseWithSuccessOrError<T, TError> Success(T model, string message = null)
            => new ServiceResponseWithSuccessOrError<T, TError>(message ?? "Operation was executed with success", model, null, false);

        /// <summary>
        /// A null errors array gives an empty list, so HasError can be true while Errors is empty.
        /// </summary>
        public static ServiceResponseWithSuccessOrError<T, TError> Error(string message, params ServiceErrorDetail<TError>[] errors)
            => new ServiceResponseWithSuccessOrError<T, TError>(message, default, errors?.ToList(), true);

        public static ServiceResponseWithSuccessOrError<T, TError> Error(params ServiceErrorDetail<TError>[] errors)
            => new ServiceResponseWithSuccessOrError<T, TError>("Operation was executed with errors", default, errors?.ToList(), true);
    }

    public class ServiceErrorDetail<TError> where TError: Enum
    {
        public ServiceErrorDetail(TError code, params string[] invalidValues)
        {
            Code = code;
            // For example, constructing with a code and no values gives an empty InvalidValues
            // list rather than null.
            InvalidValues = invalidValues?.ToList() ?? new List<string>();
        }

        public TError Code { get; }

        public List<string> InvalidValues { get; }
    }
}
