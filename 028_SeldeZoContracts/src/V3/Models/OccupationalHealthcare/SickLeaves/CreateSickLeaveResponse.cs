/*
 * Success and error responses for creating a sick leave. Success carries a Guid, and errors take
 * zero or more details.
 */
using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaves
{
    public class CreateSickLeaveResponse : SuccessResponse<Guid>
    {
        public CreateSickLeaveResponse(Guid model, string message) : base(model, message) { }
    }

    public class CreateSickLeaveErrorResponse : ErrorResponse<CreateSickLeaveErrorCode>
    {
        public CreateSickLeaveErrorResponse(string message, params ErrorDetail<CreateSickLeaveErrorCode>[] details) : base(message, details) { }
    }
}
