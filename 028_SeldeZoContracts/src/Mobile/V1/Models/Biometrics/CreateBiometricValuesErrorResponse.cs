/*
 * Packages a failure message plus any CreateBiometricValuesErrorCode details into the shared
 * ErrorResponse shape returned when creating biometric values fails.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics
{
    public class CreateBiometricValuesErrorResponse : ErrorResponse<CreateBiometricValuesErrorCode>
    {
        public CreateBiometricValuesErrorResponse(string message, params ErrorDetail<CreateBiometricValuesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
