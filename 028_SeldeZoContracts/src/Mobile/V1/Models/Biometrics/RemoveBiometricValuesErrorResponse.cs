/*
 * Packages a failure message plus any RemoveBiometricValuesErrorCode details into the shared
 * ErrorResponse shape returned when removing biometric values fails.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics
{
    public class RemoveBiometricValuesErrorResponse : ErrorResponse<RemoveBiometricValuesErrorCode>
    {
        public RemoveBiometricValuesErrorResponse(string message, params ErrorDetail<RemoveBiometricValuesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
