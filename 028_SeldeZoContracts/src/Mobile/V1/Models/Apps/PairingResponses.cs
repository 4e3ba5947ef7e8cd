/*
 * Response wrappers for the pairing operations. There are error classes for pairing a patient,
 * pairing a user and generating a pairing code. Pairing with a code has both a success class and
 * an error class. Each constructor passes its arguments unchanged to the API.Responses base.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class PairPatientErrorResponse : ErrorResponse<PairPatientErrorCode>
    {
        public PairPatientErrorResponse(string message, params ErrorDetail<PairPatientErrorCode>[] details) : base(message, details)
        {
        }
    }

    public class PairUserErrorResponse : ErrorResponse<PairUserErrorCode>
    {
        public PairUserErrorResponse(string message, params ErrorDetail<PairUserErrorCode>[] details) : base(message, details)
        {
        }
    }

    public class GeneratePairingCodeErrorResponse : ErrorResponse<GeneratePairingCodeError>
    {
        public GeneratePairingCodeErrorResponse(string message, params ErrorDetail<GeneratePairingCodeError>[] details) : base(message, details)
        {
        }
    }

    public class PairPatientWithPairingCodeResponse : SuccessResponse<PairedPatientWithPairingCode>
    {
        /// <summary>
        /// The message defaults to null, so a caller can return only the paired patient's name and
        /// birth date.
        /// </summary>
        public PairPatientWithPairingCodeResponse(PairedPatientWithPairingCode model, string message = null) : base(model, message)
        {
        }
    }

    public class PairPatientWithPairingCodeErrorResponse : ErrorResponse<PairPatientWithPairingCodeErrorCode>
    {
        public PairPatientWithPairingCodeErrorResponse(string message, params ErrorDetail<PairPatientWithPairingCodeErrorCode>[] details) : base(message, details)
        {
        }
    }
}
