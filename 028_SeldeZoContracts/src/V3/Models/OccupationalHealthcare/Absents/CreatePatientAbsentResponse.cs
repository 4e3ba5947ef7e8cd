/*
 * Envelopes for creating a patient absence: success carries the new absence's Guid key, failure
 * carries a message plus any number of details coded with CreatePatientAbsentErrorCode.
 */
using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Absents
{
    public class CreatePatientAbsentResponse : SuccessResponse<Guid>
    {
        public CreatePatientAbsentResponse(Guid model, string message) : base(model, message) { }
    }

    public class CreatePatientAbsentErrorResponse : ErrorResponse<CreatePatientAbsentErrorCode>
    {
        public CreatePatientAbsentErrorResponse(string message, params ErrorDetail<CreatePatientAbsentErrorCode>[] details) : base(message, details) {}
    }
}
