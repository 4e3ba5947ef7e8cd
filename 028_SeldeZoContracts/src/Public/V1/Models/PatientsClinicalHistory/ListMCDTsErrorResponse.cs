/*
 * Error response for MCDT listing; the constructor forwards the message and any coded details
 * unchanged to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    using API.Responses;
        

    public class ListMCDTsErrorResponse : ErrorResponse<ListMCDTsErrorCode>
    {
        public ListMCDTsErrorResponse(string message, params ErrorDetail<ListMCDTsErrorCode>[] details) : base(
            message,
            details)
        {
        }
    }
}
