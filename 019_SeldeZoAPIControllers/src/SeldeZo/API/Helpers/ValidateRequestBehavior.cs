using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using FluentValidation;
using FluentValidation.Results;
using MediatR;

namespace SeldeZo.API.Helpers
{
    /// <summary>
    /// Runs the request's validators before its handler. When a rule fails the handler is not called and the
    /// request's own error response is returned, one error per failure with the rule's error code (an error code
    /// of the response's enum where it has one) and the attempted value; a response type without an Error form
    /// gets a ValidationException.
    /// </summary>
    public class ValidateRequestBehavior<TRequest, TResponse> : IPipelineBehavior<TRequest, TResponse>
    {
        private readonly IEnumerable<IValidator<TRequest>> validators;

        public ValidateRequestBehavior(IEnumerable<IValidator<TRequest>> validators)
        {
            this.validators = validators;
        }

        public async Task<TResponse> Handle(TRequest request, CancellationToken cancellationToken, RequestHandlerDelegate<TResponse> next)
        {
            var failures = new List<ValidationFailure>();
            foreach (var validator in validators)
            {
                var result = await validator.ValidateAsync(new ValidationContext<TRequest>(request), cancellationToken);
                failures.AddRange(result.Errors);
            }

            if (!failures.Any())
                return await next();

            return CreateErrorResponse(failures);
        }

        private static TResponse CreateErrorResponse(List<ValidationFailure> failures)
        {
            var errorMethod = typeof(TResponse).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                                               .FirstOrDefault(x => x.Name == "Error"
                                                                    && x.ReturnType == typeof(TResponse)
                                                                    && x.GetParameters().Length == 1
                                                                    && x.GetParameters()[0].ParameterType.IsArray);
            if (errorMethod == null)
                throw new ValidationException(failures);

            var detailType = errorMethod.GetParameters()[0].ParameterType.GetElementType();
            var details = Array.CreateInstance(detailType, failures.Count);

            for (int i = 0; i < failures.Count; i++)
            {
                var invalidValues = failures[i].AttemptedValue == null ? new string[0] : new[] { failures[i].AttemptedValue.ToString() };

                if (detailType == typeof(ServiceErrorDetail))
                {
                    details.SetValue(new ServiceErrorDetail(failures[i].ErrorCode, invalidValues), i);
                }
                else
                {
                    // ServiceErrorDetail<TError>: the error code names a value of TError.
                    var errorType = detailType.GetGenericArguments()[0];
                    var code = Enum.Parse(errorType, failures[i].ErrorCode);
                    details.SetValue(Activator.CreateInstance(detailType, code, invalidValues), i);
                }
            }

            return (TResponse)errorMethod.Invoke(null, new object[] { details });
        }
    }
}
