/*
 * Error response for merging patients; each detail is typed by MergePatientsErrorCode, and the
 * constructor forwards message and details unchanged to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class MergePatientsErrorResponse : ErrorResponse<MergePatientsErrorCode>
    {
        public MergePatientsErrorResponse(string message, params ErrorDetail<MergePatientsErrorCode>[] details) : base(message, details)
        {
        }
    }
}
