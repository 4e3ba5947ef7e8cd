/*
 * Success payload wrapping the occupied beds list; the message has no default here, so every
 * caller must pass it.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient
{
    public class ListOccupiedBedsResponse : SuccessResponse<List<ListOccupiedBeds>>
    {
        public ListOccupiedBedsResponse(List<ListOccupiedBeds> model, string message) : base(model, message)
        {
        }
    }
}
