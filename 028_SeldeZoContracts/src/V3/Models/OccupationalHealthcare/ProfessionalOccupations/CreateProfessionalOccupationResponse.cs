/*
 * Success and error responses for creating an occupation. Success carries a Guid, and errors
 * accept zero or more ErrorDetail entries.
 */
using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalOccupations
{
    public class CreateProfessionalOccupationResponse : SuccessResponse<Guid>
    {
        public CreateProfessionalOccupationResponse(Guid model, string message) : base(model, message) { }
    }
    
    public class CreateProfessionalOccupationErrorResponse : ErrorResponse<CreateProfessionalOccupationErrorCode>
    {
        public CreateProfessionalOccupationErrorResponse(string message, params ErrorDetail<CreateProfessionalOccupationErrorCode>[] details) : base(message, details) {}
    }
}
