using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a error response of the PairPatient operation
    /// </summary>
    public class PairPatientErrorResponse : ErrorResponse<PairAppUserPatientErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="PairPatientErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Result message</param>
        /// <param name="details">Error details</param>
        public PairPatientErrorResponse(string message, params ErrorDetail<PairAppUserPatientErrorCode>[] details) : base(message, details)
        {
        }
    }
}
