/*
 * Envelopes for creating a consultation place: success carries the new place's int id rather than
 * a Guid, failure carries a message plus details coded with CreateConsultationLocalErrorCode.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ConsultationLocals
{
    public class CreateConsultationLocalResponse : SuccessResponse<int>
    {
        public CreateConsultationLocalResponse(int model, string message) : base(model, message) { }
    }

    public class CreateConsultationLocalErrorResponse : ErrorResponse<CreateConsultationLocalErrorCode>
    {
        public CreateConsultationLocalErrorResponse(string message, params ErrorDetail<CreateConsultationLocalErrorCode>[] details) : base(message, details) {}
    }
}
