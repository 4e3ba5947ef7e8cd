using API.Responses;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a List Apps Version Compatibilities Error Response.
    /// </summary>
    public class ListCompatibilitiesErrorResponse : ErrorResponse<ListCompatibilitiesErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ListCompatibilitiesErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response errors.</param>
        /// <param name="details">Details container for each ocurring error.</param>
        public ListCompatibilitiesErrorResponse(string message, params ErrorDetail<ListCompatibilitiesErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
