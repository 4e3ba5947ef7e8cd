/*
 * Success and error responses for creating a motive. The success payload is an Int32, the same
 * type as SickLeaveIssueMotive.Id, while the sibling create responses carry a Guid.
 */
using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaveEmissionMotives
{
    public class CreateSickLeaveIssueMotiveResponse : SuccessResponse<Int32>
    {
        public CreateSickLeaveIssueMotiveResponse(Int32 model, string message) : base(model, message) { }
    }

    public class CreateSickLeaveIssueMotiveErrorResponse : ErrorResponse<CreateSickLeaveIssueMotiveErrorCode>
    {
        public CreateSickLeaveIssueMotiveErrorResponse(string message, params ErrorDetail<CreateSickLeaveIssueMotiveErrorCode>[] details) : base(message, details) { }
    }
}
