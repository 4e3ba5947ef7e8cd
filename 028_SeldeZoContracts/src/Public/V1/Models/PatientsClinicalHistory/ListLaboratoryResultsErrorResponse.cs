/*
 * Error response for laboratory result listing, keyed by ListLaboratoryRequisitionResultsErrorCode
 * even though the class name is shorter.
 */
namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    using API.Responses;
        

    public class ListLaboratoryResultsErrorResponse : ErrorResponse<ListLaboratoryRequisitionResultsErrorCode>
    {
        public ListLaboratoryResultsErrorResponse(string message, params ErrorDetail<ListLaboratoryRequisitionResultsErrorCode>[] details) : base(message, details)
        {
        }
    }
}
