using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a List Apps Version Compatibilities Response.
    /// </summary>
    public class ListCompatibilitiesResponse : SuccessResponse<List<VersionCompatibility>>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ListCompatibilitiesResponse"/> class.
        /// </summary>
        /// <param name="model">The response model.</param>
        /// <param name="message">Current message containing the response description.</param>
        public ListCompatibilitiesResponse(List<VersionCompatibility> model, string message) : base(model, message)
        {
        }
    }
}
