/*
 * Wraps a list of ListDialysisShift rows in SuccessResponse; the message defaults to null when the
 * caller leaves it out.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class ListDialysisShiftResponse : SuccessResponse<List<ListDialysisShift>>
    {
        /// <inheritdoc />
        public ListDialysisShiftResponse(List<ListDialysisShift> model, string message = null) : base(model, message)
        {
        }
    }
}
