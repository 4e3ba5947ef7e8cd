using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    /// <summary>
    /// Error envelope for calling the doctor to a bed.
    /// </summary>
    public class CallDoctorToBedErrorResponse : ErrorResponse<CallDoctorToBedErrorCode>
    {
        public CallDoctorToBedErrorResponse(string message, params ErrorDetail<CallDoctorToBedErrorCode>[] details) : base(message, details)
        {
        }
    }
}
