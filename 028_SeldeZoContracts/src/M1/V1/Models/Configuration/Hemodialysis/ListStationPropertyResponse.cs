/*
 * Wraps a list of ListStationProperty rows in SuccessResponse; the message defaults to null when
 * the caller leaves it out.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class ListStationPropertyResponse : SuccessResponse<List<ListStationProperty>>
    {
        /// <inheritdoc />
        public ListStationPropertyResponse(List<ListStationProperty> model, string message = null) : base(model, message)
        {
        }
    }
}
