/*
 * Checks two rules of the service response types. Converting typed error details to another enum
 * keeps only codes whose names exist in the target, along with their invalid values, and drops the
 * rest. An error response made with null details still reports HasError, has an empty Errors list
 * and leaves Model at its default, 0 for int.
 */
using System;
using System.Collections.Generic;
using API.Services.Responses;
using Xunit;

namespace API.Services.Responses.Tests
{
    public enum HandlerCode { not_found, locked }

    public enum QueryCode { not_found }

    public class ServiceResponsesTests
    {
        [Fact]
        public void ToServiceErrorDetails_KeepsCodesMatchedByNameAndDropsTheRest()
        {
            var errors = new List<ServiceErrorDetail<HandlerCode>>
            {
                new ServiceErrorDetail<HandlerCode>(HandlerCode.locked),
                new ServiceErrorDetail<HandlerCode>(HandlerCode.not_found, "7"),
            };

            var converted = errors.ToServiceErrorDetails<HandlerCode, QueryCode>();

            var detail = Assert.Single(converted);
            Assert.Equal(QueryCode.not_found, detail.Code);
            Assert.Equal(new List<string> { "7" }, detail.InvalidValues);
        }

        [Fact]
        public void Error_WithoutDetails_StillHasErrorAndAnEmptyList()
        {
            var response = ServiceResponseWithSuccessOrError<int, QueryCode>.Error("failed", null);

            Assert.True(response.HasError);
            Assert.Empty(response.Errors);
            Assert.Equal(0, response.Model);
        }
    }
}
