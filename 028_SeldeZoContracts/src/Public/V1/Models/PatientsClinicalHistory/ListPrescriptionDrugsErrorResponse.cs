/*
 * Error response for prescription drug listing; it forwards the message and zero or more coded
 * details to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    using API.Responses;
        

    public class ListPrescriptionDrugsErrorResponse : ErrorResponse<ListPrescriptionDrugsErrorCode>
    {
        public ListPrescriptionDrugsErrorResponse(string message, params ErrorDetail<ListPrescriptionDrugsErrorCode>[] details) : base(message, details)
        {
        }
    }
}
