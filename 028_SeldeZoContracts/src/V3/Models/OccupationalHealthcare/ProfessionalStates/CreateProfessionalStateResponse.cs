/*
 * Success and error responses for creating a state. Success carries a Guid payload, and the error
 * constructor accepts any number of details, including none.
 */
using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalStates
{
    public class CreateProfessionalStateResponse : SuccessResponse<Guid>
    {
        public CreateProfessionalStateResponse(Guid model, string message) : base(model, message) { }
    }
    
    public class CreateProfessionalStateErrorResponse : ErrorResponse<CreateProfessionalStateErrorCode>
    {
        public CreateProfessionalStateErrorResponse(string message, params ErrorDetail<CreateProfessionalStateErrorCode>[] details) : base(message, details) {}
    }
}
