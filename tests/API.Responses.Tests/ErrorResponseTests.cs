/*
 * Checks how service error details become contract error details and HTTP results. Codes map
 * across enums by member name, and codes with no match fall to a default given by name or by
 * value. Descriptions come from Description attributes, error responses become 422 and successes
 * 200. ContractErrorResponse gives ErrorResponse a concrete type for the contract enum, and
 * RecordingDiagnosticContext keeps each Set call so a test can see what was logged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using API.Responses;
using API.Services.Responses;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using Xunit;

namespace API.Responses.Tests
{
    public enum ServiceCode { not_found, locked, unknown_error }

    public enum ContractCode
    {
        /// <summary>
        /// The Description texts are what mapped details carry as Description, as the asserts on
        /// "Not found" show.
        /// </summary>
        [Description("Not found")] not_found,
        [Description("Unknown error")] unknown_error,
        /// <summary>
        /// UnknownError has no counterpart in ServiceCode, so only an explicit default can produce
        /// it.
        /// </summary>
        UnknownError
    }

    public class ContractErrorResponse : ErrorResponse<ContractCode>
    {
        public ContractErrorResponse(string message, params ErrorDetail<ContractCode>[] details) : base(message, details) { }
    }

    internal class RecordingDiagnosticContext : IDiagnosticContext
    {
        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();
        /// <summary>
        /// A later Set with the same name overwrites the earlier value; exceptions are dropped.
        /// </summary>
        public void Set(string propertyName, object value, bool destructureObjects = false) => Properties[propertyName] = value;
        public void SetException(Exception exception) { }
    }

    public class ErrorResponseTests
    {
        [Fact]
        public void ServiceErrors_MapByName_UnmatchedCodesTakeTheNamedDefault()
        {
            var errors = new List<ServiceErrorDetail<ServiceCode>>
            {
                new ServiceErrorDetail<ServiceCode>(ServiceCode.not_found, "42"),
                new ServiceErrorDetail<ServiceCode>(ServiceCode.locked),
            };

            // not_found exists in both enums and maps by name; locked has no ContractCode member,
            // so it takes the member named unknown_error.
            var details = errors.ToErrorDetails<ServiceCode, ContractCode>(unknownErrorCode: "unknown_error");

            Assert.Equal(new[] { ContractCode.not_found, ContractCode.unknown_error }, Array.ConvertAll(details, d => d.Code));
            Assert.Equal("Not found", details[0].Description);
            Assert.Equal(new List<string> { "42" }, details[0].InvalidData);
            // A detail built without invalid values gives null InvalidData, not an empty list.
            Assert.Null(details[1].InvalidData);
        }

        [Fact]
        public void ServiceErrors_UnmatchedCodesTakeTheGivenEnumValue()
        {
            var legacy = new List<ServiceErrorDetail> { new ServiceErrorDetail("locked"), new ServiceErrorDetail("not_found") };
            var typed = new List<ServiceErrorDetail<ServiceCode>> { new ServiceErrorDetail<ServiceCode>(ServiceCode.locked) };

            // The string-coded "locked" matches no member and takes UnknownError, while
            // "not_found" still maps by name.
            Assert.Equal(new[] { ContractCode.UnknownError, ContractCode.not_found },
                Array.ConvertAll(legacy.ToErrorDetails<ContractCode>(ContractCode.UnknownError), d => d.Code));
            Assert.Equal(ContractCode.UnknownError, typed.ToErrorDetails(errorCode: ContractCode.UnknownError)[0].Code);
        }

        [Fact]
        public void ServiceErrors_ADefaultNameThatIsNoMemberThrows()
        {
            var legacy = new List<ServiceErrorDetail> { new ServiceErrorDetail("not_found") };

            // It throws even though the only code here, not_found, would match by name, so the
            // default name is checked whatever the codes are.
            Assert.Throws<ArgumentException>(() => legacy.ToErrorDetails<ContractCode>(defaultError: "no_such_code"));
        }

        [Fact]
        public void ErrorResponse_Is422_LoggedAndDescriptionsRebuilt()
        {
            var context = new RecordingDiagnosticContext();
            var response = ServiceResponseWithVoidOrError<ServiceCode>.Error("failed", new ServiceErrorDetail<ServiceCode>(ServiceCode.not_found));
            var errorResponse = new ContractErrorResponse(response.Message, new ErrorDetail<ContractCode> { Code = ContractCode.not_found, Description = "stale" });

            var result = response.ToHttpResponse<ContractCode>(errorResponse, context);

            Assert.Equal(422, result.StatusCode);
            // The contract response goes to the diagnostic context as the same instance, under
            // this key.
            Assert.Same(errorResponse, context.Properties["M1ErrorResponse"]);
            // The "stale" description given in the constructor is replaced by the one
            // ContractCode.not_found carries.
            Assert.Equal("Not found", ((ContractErrorResponse)result.Value).Details[0].Description);
        }

        [Fact]
        public void SuccessResponse_IsOkWithTheDefaultMessage()
        {
            var response = ServiceResponseWithVoidOrError<ServiceCode>.Success();

            OkObjectResult result = response.ToHttpResponse(new SuccessResponse());

            Assert.Equal(200, result.StatusCode);
            // No message was passed, yet the result carries this text.
            Assert.Equal("Operation was executed with success", ((SuccessResponse)result.Value).Message);
        }
    }
}
