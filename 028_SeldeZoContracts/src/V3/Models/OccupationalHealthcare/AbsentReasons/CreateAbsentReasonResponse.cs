/*
 * Envelopes for creating an absent reason: success carries the new reason's Guid key, failure
 * carries a message plus any number of details coded with CreateAbsentReasonErrorCode.
 */
using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.AbsentReasons
{
    public class CreateAbsentReasonResponse : SuccessResponse<Guid>
    {
        public CreateAbsentReasonResponse(Guid model, string message) : base(model, message) { }
    }

    public class CreateAbsentReasonErrorResponse : ErrorResponse<CreateAbsentReasonErrorCode>
    {
        public CreateAbsentReasonErrorResponse(string message, params ErrorDetail<CreateAbsentReasonErrorCode>[] details) : base(message, details) {}
    }
}
