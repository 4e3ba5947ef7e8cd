using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents an Pair Appuser Family Member Error Response.
    /// </summary>
    public class PairFamilyMemberErrorResponde : ErrorResponse<PairFamilyMemberErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="PairFamilyMemberErrorResponde"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response errors.</param>
        /// <param name="details">Details container for each ocurring error.</param>
        public PairFamilyMemberErrorResponde(string message, params ErrorDetail<PairFamilyMemberErrorCode>[] details)
            : base(message, details) {
        }
    }
}
