/*
 * Packages a failure message plus any UpdateBiometricValuesErrorCode details into the shared
 * ErrorResponse shape returned when updating biometric values fails.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics
{
    public class UpdateBiometricValuesErrorResponse : ErrorResponse<UpdateBiometricValuesErrorCode>
    {
        public UpdateBiometricValuesErrorResponse(string message, params ErrorDetail<UpdateBiometricValuesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
