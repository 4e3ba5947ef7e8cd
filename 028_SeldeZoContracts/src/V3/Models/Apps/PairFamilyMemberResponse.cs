using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents an Pair Appuser Family Member Response.
    /// </summary>
    public class PairFamilyMemberResponse : SuccessResponse<PairFamilyMemberResult>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="PairFamilyMemberResponse"/> class.
        /// </summary>
        /// <param name="model">Pair family member result.</param>
        /// <param name="message">Current message containing the response description.</param>
        public PairFamilyMemberResponse(PairFamilyMemberResult model, string message) : base(model, message)
        {
        }
    }
}
