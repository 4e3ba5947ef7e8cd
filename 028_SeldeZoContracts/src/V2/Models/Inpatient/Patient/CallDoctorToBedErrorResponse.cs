using API.Responses;
using SeldeZo.Contracts.V2.Models.Inpatient.Professional;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    /// <summary>
    /// Error envelope whose code enum lives in the Professional namespace, hence the extra using.
    /// </summary>
    public class CallDoctorToBedErrorResponse : ErrorResponse<CallDoctorToBedErrorCode>
    {
        public CallDoctorToBedErrorResponse(string message, params ErrorDetail<CallDoctorToBedErrorCode>[] details) : base(message, details)
        {
        }
    }
}
